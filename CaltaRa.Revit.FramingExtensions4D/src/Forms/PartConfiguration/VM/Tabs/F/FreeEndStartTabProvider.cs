/*
 * Builds one image tab of the sheathing part configuration. The constructor fills in the tag, a
 * localized caption, an image folder and a base name, then has the base class set up the default
 * images from them.
 */
namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F {
    /// <summary>
    /// Tab for the free start connection of the sheathing, using image EndConnectionTree_Tab3.
    /// </summary>
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase {

        public FreeEndStartTabProvider() {
            TAG = "PartConnectionSettingsTab";

            // The caption comes from this assembly's translation table. If the key is missing, it
            // is an empty string.
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndStartConnectionSheathing");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab3";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
