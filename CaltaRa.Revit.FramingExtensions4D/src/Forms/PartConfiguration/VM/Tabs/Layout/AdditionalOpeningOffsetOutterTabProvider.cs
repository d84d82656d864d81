/*
 * Outer counterpart of the inner opening offset tab. It keeps the same tag
 * "AdditionalOpeningOffsetTab" and uses the display key "globalCaptionOuterSheating" and
 * Sheathing_LayoutTree_Tab2 in the SheathingLayout folder. The tag alone does not tell the two
 * apart.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.SheathingLayout;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase {

        public AdditionalOpeningOffsetOutterTabProvider() {
            TAG = "AdditionalOpeningOffsetTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
