/*
 * Holds a frame configuration's identity for the UI: name, guid, configuration type and structural
 * material, with a display name that falls back to the name. DisplayName is excluded from XML
 * serialization, so after a round trip it reports Name. GetNone builds a sentinel entry with guid
 * "-1", type NONE and material value 0, whose name is the description text of the NONE enum value.
 */
using System.Xml.Serialization;
using CaltaRa.Revit.FramingExtensions4D;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB.Structure;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
     
        private string _name;
        private string _displayName;
        private string _guid;
        private Config.ConfigurationType _ct;

        public Config.ConfigurationType Ct { get => _ct; set => _ct = value; }

        public string Name
        {
            get => _name;
            set => _name = value;
        }

        [XmlIgnore]
        public string DisplayName
        {
            // A null, empty or whitespace-only display name falls back to Name, so "  " yields
            // Name.
            get => string.IsNullOrWhiteSpace(_displayName) ? Name : _displayName;
            set => _displayName = value;
        }
        public string Guid
        {
            get => _guid;
            set => _guid = value;
        }

        /// <summary>
        /// A public field, so XmlSerializer writes it; it stays Wood unless a constructor sets it.
        /// </summary>
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; every field keeps its default
        /// here.
        /// </summary>
        public FrameConfigurationBase()
        {
        }

        public FrameConfigurationBase(string name, string guid, Config.ConfigurationType configurationType,
            int structuralMaterialType,string displayName = null)
        {
            _name = name;
            _guid = guid;
            Ct = configurationType;
            try
            {
                StrMaterialType = (StructuralMaterialType) structuralMaterialType;
            }
            catch
            {
            }
            
            _displayName = displayName;
        }

    

        public static FrameConfigurationBase GetNone()
        {
            return new FrameConfigurationBase(GetNoneString(), "-1", Config.ConfigurationType.NONE, 0);
        }

        /// <summary>
        /// GetNone uses this same text as the sentinel's name.
        /// </summary>
        public static string GetNoneString()
        {
            return EnumHellper.GetDescription(Config.ConfigurationType.NONE);
        }
    }
}
