/*
 * Builds the image tab for one corner case of the L connection. The constructor sets the tag,
 * caption, image folder and base name, then calls the base class to set up the default images.
 */
namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L {
    /// <summary>
    /// Tab for the inner sheathing at an outer L corner, using image LConnectionTree_Tab1.
    /// </summary>
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase {

        public LOutterCornerInnerTabProvider() {
            TAG = "PartConnectionSettingsTab";

            // The caption is looked up in this assembly's translation table. If the key is not
            // found, the caption is empty.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
