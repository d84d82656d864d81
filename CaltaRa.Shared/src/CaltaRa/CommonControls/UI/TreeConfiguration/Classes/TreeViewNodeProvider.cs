using System.Collections.ObjectModel;
using CaltaRa.Common.Model;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using CaltaRa.Wpf.Extensions.ObservableCollections;

namespace CaltaRa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A node of the settings tree: its caption, image and tabs, and the settings object it stands
    /// for (Data).
    /// </summary>
    public class TreeViewNodeProvider : BindableBase
    {
        private string _imageResourceName;
        private object _data;
        private bool _isVisible = true;
        private object _visibilitySettings;

        public TreeViewNodeProvider(string caption, ObservableCollectionEx<ITreeViewTabProvider> tabs, string name)
        {
            Caption = caption;
            TabsProvider = tabs;
            Name = name;
        }

        public string Caption { get; }

        public string Name { get; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        /// <summary>
        /// The node's entries for the window's vertical list; filled by SetVerticalListViewItems.
        /// </summary>
        public ObservableCollection<ITreeViewTabProvider> VerticalListViewItems { get; } =
            new ObservableCollection<ITreeViewTabProvider>();

        public string ImageResourceName
        {
            get => _imageResourceName;
            set => SetProperty(ref _imageResourceName, value);
        }

        public object Data
        {
            get => _data;
            set => SetProperty(ref _data, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }

        public object VisibilitySettings
        {
            get => _visibilitySettings;
            set => SetProperty(ref _visibilitySettings, value);
        }

        /// <summary>
        /// Fills VerticalListViewItems with the node's tabs, in their order.
        /// </summary>
        public void SetVerticalListViewItems()
        {
            VerticalListViewItems.Clear();
            foreach (var tab in TabsProvider)
            {
                VerticalListViewItems.Add(tab);
            }
        }
    }
}
