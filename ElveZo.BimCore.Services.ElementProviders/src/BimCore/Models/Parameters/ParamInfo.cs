using Autodesk.Revit.DB;
using ElveZo.BimCore.Enums;

namespace ElveZo.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter as offered for selection: its identifier, caption, source and value type.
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
