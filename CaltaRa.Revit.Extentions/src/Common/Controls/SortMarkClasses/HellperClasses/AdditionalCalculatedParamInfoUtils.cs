/*
 * Defines three fixed GUID strings that stand for pseudo-parameters rather than ordinary ones. It
 * builds ParamInfo entries carrying those GUIDs with translated captions, and gives string
 * extension checks so callers can recognise such an entry by its Uid. The factories and the checks
 * read the same static fields, so a Uid produced by one factory matches its check.
 */
using CaltaRa.BimCore.Models.Parameters;
using CaltaRa.Revit.Extentions.Utilities;

namespace CaltaRa.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
        public static ParamInfo ConstructByConfigurationParamInfo()
        {
            return new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        }

        public static ParamInfo ConstructCreateSharedParamParamInfo()
        {
            return new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        }

        /// <summary>
        /// Unlike the other two factories, this also sets source, storage type and the read-only
        /// flag, describing a shared integer parameter that users cannot edit.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo()
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = BimCore.Enums.ParameterSource.Shared,
                ParamStorageType = Autodesk.Revit.DB.StorageType.Integer,
                IsReadOnly = true
            };
        }
        
        /// <summary>
        /// The comparison is exact and case-sensitive, so a lowercase form of the same GUID returns
        /// false. A null uid also returns false without throwing.
        /// </summary>
        public static bool IsByConfigParam(this string uid)
        {
            return uid == ByConfigParamGuid;
        }

        public static bool IsCreateSharedParamGuid(this string uid)
        {
            return uid == CreateSharedParamGuid;
        }

        public static bool IsCalculatedSortMarkParamGuid(this string uid)
        {
            return uid == CalculatedSortMarkParamGuid;
        }
    }
}
