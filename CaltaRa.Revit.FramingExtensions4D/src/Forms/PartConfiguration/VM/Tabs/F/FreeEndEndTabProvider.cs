/*
 * Sets up the free end-end connection tab. Its tag "PartConnectionSettingsTab" is shared with
 * FreeStartEndInner, FreeStartEndOuter and LOuterCornerOuterTabProvider. The display name comes
 * from Ac.Mui.Localization.GetString with a key only, and the image is EndConnectionTree_Tab4 in
 * its own folder.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F {
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase {

        public FreeEndEndTabProvider() {
            TAG = "PartConnectionSettingsTab";

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab4";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
