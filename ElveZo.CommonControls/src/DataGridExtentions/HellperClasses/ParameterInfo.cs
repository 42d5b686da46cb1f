using Autodesk.Revit.DB;

namespace ElveZo.CommonControls.DataGridExtentions.HellperClasses
{
    /// <summary>
    /// A parameter as a grid column shows it; Virtual marks an entry that no element has.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; }
        public StorageType StorageType { get; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
