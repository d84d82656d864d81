/*
 * Sets up the inner additional opening offset tab with the tag "AdditionalOpeningOffsetTab", which
 * the outer variant also uses, and the "globalCaptionInnerSheating" display key.
 * Sheathing_LayoutTree_Tab1 from the SheathingLayout folder is set before SetDefaultImages runs.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.SheathingLayout;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase {

        public AdditionalOpeningOffsetInnerTabProvider() {

            TAG = "AdditionalOpeningOffsetTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
