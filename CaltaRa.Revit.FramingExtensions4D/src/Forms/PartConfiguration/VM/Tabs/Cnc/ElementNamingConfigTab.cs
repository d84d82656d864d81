/*
 * Builds a tab whose tag, display name and images match ElementIdNameConfigTab, including the tag
 * string "ElementIdNameConfigTab". Only its RefreshTabImages signature differs, taking an
 * AdvancedConfigVM. Image path and name are set before SetDefaultImages runs.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase {

        public ElementNamingConfigTab() {
            TAG = "ElementIdNameConfigTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings) {
            
        }

    }
}
