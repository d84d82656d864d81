using Autodesk.Revit.DB.Structure;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// The stud type's translated caption (key enumStudType + name), blank when there is none.
        /// The caption is the same for every configuration type, material and tab.
        /// </summary>
        public static string GetEnumName(StudType st, Config.ConfigurationType ct, StructuralMaterialType mt, string tabTag)
        {
            return FramingLocalizationUtils.GetString("enumStudType" + st);
        }
    }
}
