using Autodesk.Revit.DB.Structure;

namespace ElveZo.CncWood.Utils
{
    /// <summary>
    /// Settings shared by the whole export.
    /// </summary>
    public static class Core
    {
        /// <summary>
        /// The material of the frames being exported.
        /// </summary>
        public static StructuralMaterialType Material { get; set; } = StructuralMaterialType.Wood;
    }
}
