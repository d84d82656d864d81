/*
 * Sets up the inner division profile tab with the tag "DivisionProfileTab", shared with the outer
 * variant, and the inner sheathing display key. It uses Sheathing_LayoutTree_Tab1, the same image
 * as the other inner layout tabs. SetDefaultImages runs after both image fields are set.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout {
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase {

        public DivisionProfileInnerTabProvider() {

            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }
     
        public void RefreshTabImages(SheathingConfigurationVM settings) {
           
        }
    }
}
