// Stand-in for the host's Autodesk.Revit.DB.Dimension: a dimension drawn in a view along a line between two references.
namespace Autodesk.Revit.DB
{
    public class Dimension : Element
    {
        public Dimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            View = view;
            Curve = line;
            References = references;
            DimensionType = dimensionType;
        }

        public View View { get; }
        public Curve Curve { get; }
        public ReferenceArray References { get; }
        public DimensionType DimensionType { get; set; }

        /// <summary>The distance between the two references along the dimension's line.</summary>
        public double? Value => References.Size == 2
            ? System.Math.Abs((References[1].GlobalPoint - References[0].GlobalPoint).DotProduct(((Line)Curve).Direction))
            : (double?)null;
    }
}
