/*
 * Builds the sheathing trimming tree node and manages its add/remove tabs. The caller passes the
 * main window to ForTreeConfigMainWindow, chains in a configuration, a tab builder, an image base
 * path and visibility settings, and then calls Provide, which creates one tab per configuration
 * item. Every tab gets this builder's AddTab and RemoveTab as its actions, so those methods keep
 * _config.ConfigItems and the node's tab list in step. AddTab refuses to add at 10 items and
 * RemoveTab refuses to remove at 1. Both swallow exceptions without undoing steps that already
 * ran.
 */
using System;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using CaltaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using System.Windows.Controls;
using CaltaRa.CommonControls.UI.TreeConfiguration;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;
using CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class SheathingTrimmingTreeNodeBuilder {

        private TreeConfigMainWindow _mainView;
        private SheathingTrimmingConfiguration _config;

        private AddRemoveConfigurationTabBuilder _tabBuilder;

        /// <summary>
        /// Prefix for the node icon. Provide appends "OpeningTrimmingTree.png" directly, so the
        /// path must end with a separator: "…/Tree/" gives "…/Tree/OpeningTrimmingTree.png".
        /// </summary>
        private string _treeImagesBasePath;

        /// <summary>
        /// Set by UsingVisibilitySettings on this builder and handed to the node that Provide builds.
        /// </summary>
        private AdvancedExportSettingsVisibility _visibilitySettings;

        private SheathingTrimmingTreeNodeBuilder(TreeConfigMainWindow mainView) {
            _mainView = mainView;
        }

        public static SheathingTrimmingTreeNodeBuilder ForTreeConfigMainWindow(TreeConfigMainWindow mainView) {
            return new SheathingTrimmingTreeNodeBuilder(mainView);
        }

        public SheathingTrimmingTreeNodeBuilder UsingVisibilitySettings(AdvancedExportSettingsVisibility settings) {
            _visibilitySettings = settings;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder SetTabImageBasePath(string treeImagesBasePath) {
            _treeImagesBasePath = treeImagesBasePath;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder ForConfiguration(SheathingTrimmingConfiguration configuration) {
            _config = configuration;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder UsingTabBuilder(AddRemoveConfigurationTabBuilder tabBuilder) {
            _tabBuilder = tabBuilder;
            return this;
        }

        /// <summary>
        /// ForConfiguration and UsingTabBuilder must have been called first, because
        /// _config.ConfigItems and _tabBuilder are dereferenced without checks. The tab collection
        /// starts empty, and the third argument is the string "SheetingTrimmingConfig" produced by
        /// nameof.
        /// </summary>
        public TreeViewNodeProvider Provide() {
            var provider = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionSheetingTrimmingConfig", "Sheathing Trimming"), new Wpf.Extensions.ObservableCollections.ObservableCollectionEx<ITreeViewTabProvider>(), nameof(SheetingTrimmingConfig)) {
                VisibilitySettings = _visibilitySettings,
                ImageResourceName = _treeImagesBasePath + "OpeningTrimmingTree.png"
            };
            // The node's Data points at the node itself, so code reading Data gets the
            // TreeViewNodeProvider rather than a configuration object.
            provider.Data = provider;

            foreach (var configItem in _config.ConfigItems) {
                provider.TabsProvider.Add(CreateTab(configItem));
            }

            return provider;
        }

        /// <summary>
        /// The single shared builder is overwritten for every tab. Each tab's add and remove
        /// actions point back at this builder, and its Data is the config item that AddTab and
        /// RemoveTab later read back.
        /// </summary>
        private ITreeViewTabProvider CreateTab(SheetingTrimmingConfig configItem) {
            return _tabBuilder
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(AddTab, true))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(RemoveTab, true))
                .SetTagName("SheetingTrimmingConfigTab")
                .SetDisplayName(FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming"))
                .SetTabInnerImage("pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SheathingTrimming_Tab_2D.png")
                .SetDataContext(configItem).Build();
        }

        public void AddTab(TreeViewTabProviderWithAddRemove tabProvider) {
            try {

                // Ten is the cap: a list of 9 grows to 10, and with exactly 10 items the next
                // click is ignored.
                if (_config.ConfigItems.Count == 10) {
                    return;
                }

                var nodeProvider = _mainView.NodeData as TreeViewNodeProvider;
                if (nodeProvider == null) {
                    return;
                }

                var clone = ObjectCopier.CloneXML(tabProvider.Data as SheetingTrimmingConfig);
                if (clone == null) {
                    return;
                }

                clone.Uid = Guid.NewGuid().ToString();
                clone.ValidForLayers.InverseUtilizedLayers();

                // The same clone becomes both the ConfigItems entry and the new tab's Data, which
                // lets RemoveTab later remove the entry through the tab.
                _config.ConfigItems.Add(clone);


                var tab = CreateTab(clone);

                nodeProvider.TabsProvider.Add(tab);
                _mainView.tc.ItemsSource = nodeProvider.TabsProvider;

                _mainView.tc.SelectedItem = tab;
            } catch {
                // ignored
            }
        }

        public void RemoveTab(TreeViewTabProviderWithAddRemove tabProvider) {
            try {

                // With a single item left the click is ignored, so this method never empties the
                // configuration.
                if (_config.ConfigItems.Count == 1) {
                    return;
                }

                var nodeProvider = _mainView.NodeData as TreeViewNodeProvider;
                if (nodeProvider == null) {
                    return;
                }

                // Removes by the tab's Data object, which CreateTab set to the very item stored in
                // ConfigItems.
                _config.ConfigItems.Remove(tabProvider.Data as SheetingTrimmingConfig);

                // The index is read before removal to choose the new selection. Removing the tab
                // at 2 selects 1. Removing the tab at 0 selects 0, which is now the former second
                // tab. A tab not in the list gives -1.
                var index = nodeProvider.TabsProvider.IndexOf(tabProvider);
                nodeProvider.TabsProvider.Remove(tabProvider);
                _mainView.tc.ItemsSource = nodeProvider.TabsProvider;

                _mainView.tc.SelectedIndex = index > 0 ? index - 1 : index;
            } catch {
                // ignored
            }
        }
    }
}
