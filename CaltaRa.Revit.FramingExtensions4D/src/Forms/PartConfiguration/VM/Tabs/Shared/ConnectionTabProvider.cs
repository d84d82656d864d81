namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared {
    /// <summary>
    /// Tab for the T connection of the sheathing, using image TConnectionTree_Tab1. Its TAG is
    /// shared with the other part connection tabs.
    /// </summary>
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase {

        public ConnectionTabProvider() {
            TAG = "PartConnectionSettingsTab";

            DisplayName = Ac.Mui.Localization.GetString("globalCaptionTConnection");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            // The path and name must be set first, since the default images are derived from them.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
