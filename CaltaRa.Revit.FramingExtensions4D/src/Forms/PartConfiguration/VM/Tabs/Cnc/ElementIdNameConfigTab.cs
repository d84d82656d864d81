/*
 * Sets up the element identification tab with a fixed tag, a display name from
 * FramingLocalizationUtils.GetString with an English default argument, and no group box name. The
 * CNC folder and CNC_Mark_Tab image are assigned before SetDefaultImages runs.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase {

        public ElementIdNameConfigTab() {
            TAG = "ElementIdNameConfigTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings) {
            
        }
    }
}
