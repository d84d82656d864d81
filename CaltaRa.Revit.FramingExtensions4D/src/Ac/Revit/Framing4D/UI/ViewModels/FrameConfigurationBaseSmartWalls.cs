/*
 * Adds a wall thickness, ThicknessApi, to the frame configuration. It is not written to XML, so it
 * is -1 unless the five-argument constructor sets it. That constructor passes no display name, so
 * DisplayName falls back to Name.
 */
using System.Xml.Serialization;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBaseSmartWalls: FrameConfigurationBase
    {
        [XmlIgnore]
        public double ThicknessApi = -1;

        public FrameConfigurationBaseSmartWalls()
        {
        }

        public FrameConfigurationBaseSmartWalls(string name, string guid, Config.ConfigurationType configurationType,
            int structuralMaterialType, double thicknessApi):base(name,guid,configurationType,structuralMaterialType,null)
        {
            ThicknessApi = thicknessApi;
        }
    }
}
