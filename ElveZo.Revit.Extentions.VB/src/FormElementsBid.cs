/*
 * Holds a class with an empty constructor and three nested enums naming exit codes, modification
 * modes and work modes; it keeps no state and runs no logic.
 */
using System.Windows.Forms;

namespace ElveZo.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
//*  ================ CONSTRUCTOR METHODS ================  */
        public FormElementsBid()
        {
        }


//*  ================ ENUMERATORS ================  */
        internal enum ExitCodes
        {
            /// <summary>
            /// None is 0, so it is the value of default(ExitCodes) and of any unset field of this
            /// type.
            /// </summary>
            None,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            /// <summary>
            /// Members have no explicit values, so they count up from 0 in declaration order and
            /// ExplodeWall is 26; inserting or reordering members shifts every later number.
            /// </summary>
            ExplodeWall
        }
        /// <summary>
        /// Being private, this enum is only usable inside FormElementsBid; None, at 0, is its
        /// default.
        /// </summary>
        private enum ModificationModes
        {
            None,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }
        /// <summary>
        /// Normal is 0 and therefore the default WorkMode.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy,
        }
    }
}
