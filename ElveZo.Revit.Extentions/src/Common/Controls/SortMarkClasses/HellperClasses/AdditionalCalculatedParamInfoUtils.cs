/*
 * Builds placeholder parameter entries for the sort mark controls and checks uids against the
 * fixed GUID strings they carry. Each builder takes a localized caption from TranslationUtilities,
 * with an English fallback. Callers can later tell these entries apart from other parameters by
 * uid alone, using the extension checks.
 */
using ElveZo.BimCore.Models.Parameters;
using ElveZo.CommonControls.DataGridExtentions.HellperClasses;
using ElveZo.ElementExtentions;
using ElveZo.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;

namespace ElveZo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        /// <summary>
        /// These GUID fields are public, static and not readonly, so reassigning one changes both
        /// the uids the builders produce and what the Is checks accept.
        /// </summary>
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
        /// Uses the same caption and uid as ConstructCreateSharedParamParamInfo, but returns a
        /// ParameterInfo marked Virtual with StorageType.None.
        /// </summary>
        public static ParameterInfo ConstructCreateSharedParamParameterInfo()
        {
            return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"), StorageType.None)
            {
                Virtual = true,
                Uid = CreateSharedParamGuid
            };
        }

        public static ParamInfo ConstructSortMarkNumberParameterData()
        {
            return new ParamInfo
            {
                Uid = CalculatedSortMarkParamGuid,
                Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                Source = BimCore.Enums.ParameterSource.SharedParam,
                ParamStorageType = StorageType.Integer,
                IsReadOnly = true
            };
        }

        /// <summary>
        /// Plain == string comparison is case-sensitive, so a lowercase copy of the GUID gives
        /// false, and so does a null uid.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;

        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;

        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
    }
}
