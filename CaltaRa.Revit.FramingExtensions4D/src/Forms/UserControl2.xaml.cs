/*
 * Code-behind for a XAML user control that only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

using System.Runtime.CompilerServices;
using CaltaRa.Revit.FramingExtensions4D.FramingJoins;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for UserControl2.xaml
    /// </summary>
    public partial class UserControl2 : UserControl
    {
        public UserControl2()
        {
            InitializeComponent();
        }
    }
}
