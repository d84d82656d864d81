/*
 * Builds the image tab for one corner case of the L connection. The constructor assigns the tag,
 * caption, image folder and base name, and only after that asks the base class for the default
 * images.
 */
namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L {
    /// <summary>
    /// Tab for the inner sheathing at an inner L corner, using image LConnectionTree_Tab2.
    /// </summary>
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase {

        public LInnerCornerInnerTabProvider() {
            // This is the same tag string that the other part connection tabs use.
            TAG = "PartConnectionSettingsTab";

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
