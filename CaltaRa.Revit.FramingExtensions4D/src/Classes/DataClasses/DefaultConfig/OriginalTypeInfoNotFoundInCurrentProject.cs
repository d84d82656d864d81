/*
 * Holds a copy of a type's identity (name, family name and UID) together with its width and depth,
 * taken from a CommonTypeInfoBase, from a SerializedType or from plain values. The two IsEqaulTo
 * overloads then match a source object back against this stored copy by identity alone.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using System.Reflection.Metadata.Ecma335;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Get-only, so only a constructor can set the family name, and it stays fixed afterwards.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; } 
        public double Depth { get; set; } 
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        /// <summary>
        /// The family name comes before the type name here, unlike the property order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName=typeFamilyName;
            TypeName=typeName;
            TypeUID=typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Null gives false. Otherwise name, family name and UID must match exactly and
        /// case-sensitively, while Width and Depth are ignored, so a resized source still matches.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName &&
                    commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID);
        }
        /// <summary>
        /// Uses the same identity rule as the overload above, applied to serialized data.
        /// </summary>
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            return commonTypeInfo != null && (commonTypeInfo.TypeName == TypeName &&
                    commonTypeInfo.TypeFamilyName == TypeFamilyName && commonTypeInfo.TypeUID == TypeUID);
        }
    }
}
