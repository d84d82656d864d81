/*
 * Sets up the outer-corner outer sheathing tab with the shared tag "PartConnectionSettingsTab" and
 * a display name from Ac.Mui.Localization.GetString by key alone. LConnectionTree_Tab3 in the
 * Outer-Corner-Outer-Sheating folder is set before SetDefaultImages.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L {
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase {

        public LOuterCornerOuterTabProvider() {
            TAG = "PartConnectionSettingsTab";

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
