/*
 * Code-behind for a WPF user control that only loads the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Without this call the control stays empty.
            InitializeComponent();
        }
    }
}
