/*
 * Code-behind for a WPF user control with no logic of its own beyond its XAML layout.
 */
using CaltaRa.Revit.FramingExtensions4D;
using System.Windows;
using System.Windows.Controls;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Loads the content declared in the XAML.
            InitializeComponent();
        }
    }
}
