/*
 * Code-behind for a WPF user control; its only behaviour is loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Xml.XPath;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Builds the elements declared in the XAML.
            InitializeComponent();
        }
    }
}
