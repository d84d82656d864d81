using CaltaRa.Wpf.Extensions.ObservableCollections;

namespace CaltaRa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// View model of the settings tree window: the settings object it edits and the tree's nodes.
    /// </summary>
    public class TreeWindowVM
    {
        public TreeWindowVM(object settings)
        {
            Settings = settings;
        }

        public object Settings { get; }

        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } =
            new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
