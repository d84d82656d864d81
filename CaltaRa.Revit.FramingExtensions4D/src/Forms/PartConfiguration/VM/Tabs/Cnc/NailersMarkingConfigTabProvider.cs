/*
 * Sets up the nailers marking tab. The tag is "NailersMarkingConfigTag" minus the class's Provider
 * suffix, that is "NailersMarkingConfigTab", and the display name's default argument is "Position
 * Marking". The image folder and NailersMarking_Tab name are set before SetDefaultImages.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase {

        public NailersMarkingConfigTabProvider() {
            TAG = "NailersMarkingConfigTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            SetDefaultImages();
        }
        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings) {
            
        }
    }
}
