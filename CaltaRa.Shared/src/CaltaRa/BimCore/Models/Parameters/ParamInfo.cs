using Autodesk.Revit.DB;
using CaltaRa.BimCore.Enums;

namespace CaltaRa.BimCore.Models.Parameters
{
    /// <summary>
    /// Describes a parameter by its unique id and name, with where it comes from and how it is stored.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }

        public string Name { get; set; }

        public ParameterSource Source { get; set; }

        public StorageType ParamStorageType { get; set; }

        public bool IsReadOnly { get; set; }
    }
}
