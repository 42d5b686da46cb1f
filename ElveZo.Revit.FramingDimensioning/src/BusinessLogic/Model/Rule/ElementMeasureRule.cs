using Autodesk.Revit.DB;

namespace ElveZo.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
