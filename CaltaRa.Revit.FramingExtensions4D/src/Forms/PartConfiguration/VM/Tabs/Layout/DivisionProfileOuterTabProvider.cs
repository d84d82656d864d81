/*
 * Sets up the outer division profile tab with the tag "DivisionProfileTab", like the inner one,
 * and the outer sheathing display key. Sheathing_LayoutTree_Tab2 in the SheathingLayout folder is
 * assigned before SetDefaultImages.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    public class DivisionProfileOuterTabProvider : MouseMoveChangeImageTabBase {

        public DivisionProfileOuterTabProvider() {

            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
