/*
 * Unlike the image-based CNC tabs, this one derives from TreeViewTabProviderBase and sets no image
 * fields and makes no SetDefaultImages call. It only fixes the tag "SheathingNestingTab" and
 * resolves the display and group box names from the caller's key and default pairs.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class SheathingNestingConfigTab : TreeViewTabProviderBase {

        public SheathingNestingConfigTab(
            string displayNameMlCode, 
            string displayNameDefault, 
            string groupBoxNameMlCode, 
            string groupBoxNameDefault) {

            TAG = "SheathingNestingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        }
    }
}
