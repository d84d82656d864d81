/*
 * Builds the image tab for another corner case of the L connection. The constructor fills in the
 * tag, localized caption, image folder and base name, then sets up the default images.
 */
namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L {
    /// <summary>
    /// Tab for the outer sheathing at an inner L corner, using image LConnectionTree_Tab4.
    /// </summary>
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase {

        public LInnerCornerOuterTabProvider() {
            TAG = "PartConnectionSettingsTab";

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            // This runs after the folder and base name are assigned, because the default images
            // are set up from them.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
