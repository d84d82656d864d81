/*
 * Sets up the membrane nailing tab with a fixed tag, a display name from
 * FramingLocalizationUtils.GetString with an English default argument, and no group box name. The
 * MembraneNailing_Tab image in the CNC folder is assigned before SetDefaultImages.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase {

        public MembraneNailingConfigTab() {
            TAG = "MembraneNailingConfigTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings) {
            
        }
    }
}
