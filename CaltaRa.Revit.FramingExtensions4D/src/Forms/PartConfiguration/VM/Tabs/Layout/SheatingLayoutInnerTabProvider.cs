/*
 * Sets up the inner sheathing layout tab with the tag "SheathingLayoutTab", shared with the outer
 * variant, and a display name from the "globalCaptionInnerSheating" key with no default argument.
 * Sheathing_LayoutTree_Tab1 is assigned before SetDefaultImages.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase {
        public SheatingLayoutInnerTabProvider() {
            TAG = "SheathingLayoutTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
