/*
 * Sets up the inner start-end connection tab with the shared "PartConnectionSettingsTab" tag and a
 * display name from Ac.Mui.Localization.GetString with no default argument. EndConnectionTree_Tab1
 * in the Start-End-Connection-Inner folder is assigned before SetDefaultImages.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F {
    public class FreeStartEndInner : MouseMoveChangeImageTabBase {

        public FreeStartEndInner() {
            TAG = "PartConnectionSettingsTab";

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
