/*
 * Sets up the outer sheathing layout tab with the tag "SheathingLayoutTab", shared with the inner
 * variant, and a display name from the "globalCaptionOuterSheating" key with no default argument.
 * Sheathing_LayoutTree_Tab2 is assigned before SetDefaultImages.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase {
        public SheatingLayoutOuterTabProvider() {
            TAG = "SheathingLayoutTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
