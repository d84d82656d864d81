/*
 * A settings-window tab whose every property is stored in a field and set through
 * BindableBase.SetProperty. Tabs sit in a node's TabsProvider, an ObservableCollectionEx that
 * relays each tab's PropertyChanged as ItemPropertyChanged. When a node is selected,
 * TreeConfigMainWindow binds that list to its tab control, so tab changes can reach the screen
 * while the window is open.
 */
using CaltaRa.Common.Model;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace CaltaRa.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab of the settings window: its caption, images and the settings object it edits (Data).
    /// Raises PropertyChanged for every member, since images and visibility change while the
    /// window is shown.
    /// </summary>
    public class TreeViewTabProviderBase : BindableBase, ITreeViewTabProvider
    {
        private string _tag;
        private string _displayName;
        private string _tabOutterImage;
        private string _tabInnerImage;
        /// <summary>
        /// Starts true, so a new tab shows its outer image until this is set to false.
        /// </summary>
        private bool _tabOutterImageVisible = true;
        private string _groupBoxDisplayName;
        private object _data;
        /// <summary>
        /// Starts true. The example program lists a tab as shown only while this is true.
        /// </summary>
        private bool _isVisible = true;

        public string TAG
        {
            get => _tag;
            set => SetProperty(ref _tag, value);
        }

        public string DisplayName
        {
            get => _displayName;
            set => SetProperty(ref _displayName, value);
        }

        public string TabOutterImage
        {
            get => _tabOutterImage;
            set => SetProperty(ref _tabOutterImage, value);
        }

        public string TabInnerImage
        {
            get => _tabInnerImage;
            set => SetProperty(ref _tabInnerImage, value);
        }

        public bool TabOutterImageVisible
        {
            get => _tabOutterImageVisible;
            set => SetProperty(ref _tabOutterImageVisible, value);
        }

        public string GroupBoxDisplayName
        {
            get => _groupBoxDisplayName;
            set => SetProperty(ref _groupBoxDisplayName, value);
        }

        /// <summary>
        /// Untyped, so a reader must cast it back to the type it was set with.
        /// </summary>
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
    }
}
