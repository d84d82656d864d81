/*
 * Sets up the pads tab with a fixed tag and a display name from FramingLocalizationUtils.GetString
 * with "Pads" as the default argument. The image path is assigned before the display name, but
 * both image fields are in place when SetDefaultImages runs last.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase {

        public PadsNailingConfigTab() {
            TAG = "PadsNailingConfigTab";

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");

            BaseImageName = "PadsNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings) {
            
        }
    }
}
