/*
 * Collects the settings for one add/remove configuration tab through chained setters, and Build
 * turns them into a TreeViewTabProviderWithAddRemove. The add and remove actions go to the
 * provider's constructor. Tag, names, inner image, outer-image flag and data go through its
 * initializer. Build does not reset any field, so one builder instance can be reused: each later
 * Build returns a new provider carrying whatever values were last set.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class AddRemoveConfigurationTabBuilder {

        /// <summary>
        /// Starts a builder with every field at its default: only the inner image has a preset
        /// value, and the others are null or false.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew() {
            return new AddRemoveConfigurationTabBuilder();
        }

        private string _tagName;

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName) {
            _tagName = tagName;
            return this;
        }

        private string _displayName;

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName) {
            _displayName = displayName;
            return this;
        }

        /// <summary>
        /// Becomes the provider's TabInnerImage unless SetTabInnerImage replaces it; the string is
        /// passed through unchanged.
        /// </summary>
        private string _tabInnerImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage) {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        private bool _tabOutterImageVisible;



        private string _groupBoxDisplayName;

        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action) {
            _addTabAction = action;
            return this;
        }

        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action) {
            _removeTabAction = action;
            return this;
        }

        private object _dataContext;

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext) {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Calling this twice on the same builder returns two distinct providers that refer to the
        /// same action and data objects.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build() {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction) {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
