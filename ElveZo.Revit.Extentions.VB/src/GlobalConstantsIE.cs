/*
 * Gathers shared settings: the rules configuration XML file names and version, parameter and rule
 * key names, two compile-time flags, two runtime-changeable static flags, and an ordered list of
 * rule names.
 */
using System.Collections.Generic;

namespace ElveZo.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        /// <summary>
        /// Held as a string, so any version check against it compares text.
        /// </summary>
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// This is the only public member, so it is the only one code outside this assembly can
        /// read.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";
        /// <summary>
        /// These are const, so code that reads them is built with the value fixed, and changing
        /// them needs a rebuild.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;
        internal const string Rule_FieldName = "Rule";
        /// <summary>
        /// These are plain static fields, not readonly, so any code in the assembly can change them
        /// at run time for the whole process.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// Five entries are literals equal to the rule constants above, so renaming a constant
        /// leaves this list unchanged.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = [
            "LayoutRule",
            "LayoutRuleValue",
            "Justification",
            "SEExtension",
            "SEExtensionOption",
            "Offset",
            "ConnectionType",
            "ConnectionDirection",
            "Connect2Category",
            "IntersectionCategory",
            "IntersectionFamilyType",
        ];
    }
}
