using Autodesk.Revit.DB;
using ElveZo.CncWood.Service.CncDataFormat;
using ElveZo.CncWood.Utils;
using ElveZo.GeometryAnalyzer.ValueObjects;
using ElveZo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ElveZo.Revit.UnitUtilities;

namespace ElveZo.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    /// <summary>
    /// Makes the machine's operations; points are written in millimetres from the frame's left,
    /// bottom and back planes.
    /// </summary>
    public class ComponentOperationsAnalyzer
    {
        /// <summary>
        /// The start reference of a cut: PSGRef for a saw command, PAFRef for a milling one.
        /// </summary>
        public ComponentOperation CreateStartOperationRef(TrimmingOperationType commandCode, int controlIndex) =>
            new ComponentOperation
            {
                OperationType = commandCode == TrimmingOperationType.PSG ? ComponentOperationType.PSGRef : ComponentOperationType.PAFRef,
                ControlIndex = controlIndex
            };

        /// <summary>
        /// A path point; the point is first taken onto the layer's plane.
        /// </summary>
        public ComponentOperation CalculatePPOperationForPoint(Document doc, BoundingPlanes bp, XYZ point, Plane plane,
            double xOffset, double zOffset, int controlCode, double angle)
        {
            var onPlane = point - plane.Normal * (point - plane.Origin).DotProduct(plane.Normal);
            return CreateOperation(ComponentOperationType.PP, doc, bp, onPlane, xOffset, zOffset, controlCode, angle);
        }

        /// <summary>
        /// An arc move of the arc's radius to the point.
        /// </summary>
        public ComponentOperation CreateArcOperation(Document doc, BoundingPlanes bp, Arc arc, XYZ point,
            double xOffset, double zOffset, int controlCode, double angle)
        {
            var operation = CreateOperation(ComponentOperationType.PA, doc, bp, point, xOffset, zOffset, controlCode, angle);
            operation.R = MyUnit.ConvertToMillimetersFromApiWithRounding(arc.Radius, doc);
            return operation;
        }

        private static ComponentOperation CreateOperation(ComponentOperationType type, Document doc, BoundingPlanes bp,
            XYZ point, double xOffset, double zOffset, int controlCode, double angle)
        {
            var p = ModelParsingUtils.RecalculatePointByPlanes(point, bp.Left, bp.Bottom, bp.Back, false);
            return new ComponentOperation
            {
                OperationType = type,
                lx = MyUnit.ConvertToMillimetersFromApiWithRounding(p.X, doc),
                ly = MyUnit.ConvertToMillimetersFromApiWithRounding(p.Y, doc),
                lz = MyUnit.ConvertToMillimetersFromApiWithRounding(p.Z, doc),
                tx = MyUnit.ConvertToMillimetersFromApiWithRounding(xOffset, doc),
                tz = MyUnit.ConvertToMillimetersFromApiWithRounding(zOffset, doc),
                ControlIndex = controlCode,
                Angle = angle
            };
        }
    }
}
