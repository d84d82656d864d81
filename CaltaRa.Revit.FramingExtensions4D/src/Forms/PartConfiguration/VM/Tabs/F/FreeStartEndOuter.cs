/*
 * Sets up the outer start-end connection tab with the shared "PartConnectionSettingsTab" tag and a
 * display name from Ac.Mui.Localization.GetString with no default argument. EndConnectionTree_Tab2
 * in the Start-End-Connection-Outer folder is assigned before SetDefaultImages.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F {
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase {

        public FreeStartEndOuter() {
            TAG = "PartConnectionSettingsTab";

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
