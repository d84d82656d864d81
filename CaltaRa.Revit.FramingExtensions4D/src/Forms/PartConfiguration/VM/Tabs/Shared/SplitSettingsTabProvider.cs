using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared {
    /// <summary>
    /// Tab for the split settings of a part's layout. It shows no images.
    /// </summary>
    public class SplitSettingsTabProvider : TreeViewTabProviderBase {

        public SplitSettingsTabProvider() {
            TAG = "SplitSettingsTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSplitSettings", "Split Settings");
        }
    }
}
