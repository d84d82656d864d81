/*
 * Sets up the inner sheathing mark tab with the tag "SheatingMarkTab", which the outer variant
 * also uses, and the "globalCaptionInnerSheating" display key without a default argument.
 * Sheathing_LayoutTree_Tab1 from the SheathingLayout folder is set before SetDefaultImages runs.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.SheathingLayout;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase {

        public SheatingMarkInnerTabProvider() {

            TAG = "SheatingMarkTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
