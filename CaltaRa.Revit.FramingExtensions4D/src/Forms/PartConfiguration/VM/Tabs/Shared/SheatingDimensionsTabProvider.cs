/*
 * Builds the image tab for the sheathing dimensions. The constructor sets a tag, a caption, an
 * image folder and a base name, then sets up the default images from them.
 */
namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared {
    /// <summary>
    /// Tab for the sheathing dimensions, with the SheathingDimensionsTree_Tab1 image.
    /// </summary>
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase {

        public SheatingDimensionsTabProvider() {
            // This tag differs from the PartConnectionSettingsTab tag that the connection tabs
            // share.
            TAG = "SheathingDimensionsTab";

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
