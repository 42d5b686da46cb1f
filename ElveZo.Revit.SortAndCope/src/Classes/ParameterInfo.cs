using Autodesk.Revit.DB;

namespace ElveZo.Revit.SortAndCope.Classes
{
    /// <summary>
    /// An element and the name of one of its parameters.
    /// </summary>
    public class ParameterInfo
    {
        public Element Element { get; set; }
        public string ParameterName { get; set; }
    }
}
