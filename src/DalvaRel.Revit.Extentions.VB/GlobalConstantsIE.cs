using System;
using System.Collections.Generic;

namespace DalvaRel.Revit.Extentions.VB
{
    /// <summary>
    /// Holds only constants and static fields, so instances carry no state of their own.
    /// </summary>
    public class GlobalConstantsIE
    {
        #region Constants

        internal const string RulesConfigurationChangesVersion = "1.1";

        #region Rules file

        // _RulesConfiguration.xml
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        // Node attribute names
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
        /// Public, unlike its neighbours, so code outside this assembly can read it; renaming it
        /// breaks those callers.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

        #endregion

        #region Insert element at the top of the face

        /// <summary>
        /// If set to true rules of vertical elements will always be applied. For example if element
        /// is inserted in the Ceiling face it will be inserted above.
        /// If set to false, when trapped on a horizontal face, insertion will be done as a non 
        /// host based element.
        /// </summary>
        internal const Boolean AllowVerticalElementsInHorizontalFaceInsert = true;

        /// <summary>
        /// If set to true, vertical elements will be treated as any other elements and their rules
        /// will be applied. for examplem when being split on a horizontal face, they will be split
        /// above it.
        /// If set to false, non host based elements will be created when going through horizontal
        /// faces.
        /// </summary>
        internal const Boolean AllowVerticalElementsInSplit = true;

        #endregion

        #region Shared Parameters

        internal const string Rule_FieldName = "Rule";

        #endregion

        #endregion

        /// <summary>
        /// Static fields rather than constants, so these switches can change at run time and are
        /// shared by all code that reads them.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;


        internal static bool IsSmartHangers = false;
        /// <summary>
        /// Display order of hanger rule fields. Entries are literal strings rather than references
        /// to the constants above, so renaming a rule field constant needs the same change here.
        /// The list is static and mutable, so any change made at run time is seen by every later
        /// reader.
        /// </summary>
        internal static List<String> SmartHangersRulesOrder = new List<string>(new string[] { "LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption", "Offset", "ConnectionType", "ConnectionDirection", "Connect2Category", "IntersectionCategory", "IntersectionFamilyType" });

    }
}
