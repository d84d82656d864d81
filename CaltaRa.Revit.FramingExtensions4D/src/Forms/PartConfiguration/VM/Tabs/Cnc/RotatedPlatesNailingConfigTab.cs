/*
 * Sets up the rotated plates tab with a fixed tag, a display name from
 * FramingLocalizationUtils.GetString with "Rotated Plates" as the default argument, and the
 * RotatedPlatesNailing_Tab image in the CNC folder. SetDefaultImages runs last, after both image
 * fields are set.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase {

        public RotatedPlatesNailingConfigTab() {
            TAG = "RotatedPlatesNailingConfigTab";

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");

            BaseImageName = "RotatedPlatesNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings) {
            
        }
    }
}
