using System.Windows;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;

namespace CaltaRa.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Settings window: the tree of the DataContext's TreeNodes beside the tabs of the selected
    /// node.
    /// </summary>
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Data of the selected tree node; null when no node is selected.
        /// </summary>
        public object NodeData => (tree.SelectedItem as TreeViewNodeProvider)?.Data;

        private void Tree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            tc.ItemsSource = (e.NewValue as TreeViewNodeProvider)?.TabsProvider;
        }

        private void AddTab_Click(object sender, RoutedEventArgs e)
        {
            ((sender as FrameworkElement)?.DataContext as TreeViewTabProviderWithAddRemove)?.AddTab();
        }

        private void RemoveTab_Click(object sender, RoutedEventArgs e)
        {
            ((sender as FrameworkElement)?.DataContext as TreeViewTabProviderWithAddRemove)?.RemoveTab();
        }
    }
}
