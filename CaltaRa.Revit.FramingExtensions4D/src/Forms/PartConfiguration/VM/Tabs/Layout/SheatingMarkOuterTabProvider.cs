/*
 * Sets up the outer sheathing mark tab with the tag "SheatingMarkTab", which the inner variant
 * also uses, and the "globalCaptionOuterSheating" display key without a default argument.
 * Sheathing_LayoutTree_Tab2 from the SheathingLayout folder is set before SetDefaultImages runs.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.SheathingLayout;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase {

        public SheatingMarkOuterTabProvider() {
            TAG = "SheatingMarkTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
