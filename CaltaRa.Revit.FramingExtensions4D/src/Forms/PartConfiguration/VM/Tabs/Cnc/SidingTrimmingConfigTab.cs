/*
 * Sets up the siding trimming tab with a fixed tag, a display name from
 * FramingLocalizationUtils.GetString with "Siding Trimming" as the default argument, and no group
 * box name. SidingTrimming_Tab in the CNC folder is set before SetDefaultImages.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase {

        public SidingTrimmingConfigTab() {
            TAG = "SidingTrimmingConfigTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSidingTrimming", "Siding Trimming");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "SidingTrimming_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings) {
            
        }
    }
}
