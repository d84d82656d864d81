/*
 * Works like the exterior nailing tab but with the tag "InteriorSheatingNailingTab". The caller
 * passes a localization key and default text for the display name, and another pair for the group
 * box name. It uses the same CNC_Nailing_Tab1 image as the exterior and CNC nailing tabs, set
 * before SetDefaultImages is called.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc {
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase {

        public InteriorSheatingNailingTab(
            string displayNameMlCode, 
            string displayNameDefault, 
            string groupBoxNameMlCode, 
            string groupBoxNameDefault) {

            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(Classes.CNC.ExportConfig.AdvancedConfigVM settings) {
            
        }
    }
}
