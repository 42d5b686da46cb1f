/*
 * Holds the state of one dimension measurement in Revit: a measure line, the references it
 * dimensions, a string-keyed map of duplicate references, a direction and a category. The
 * constructor fills both collections and sets Direction to the zero vector, so a new instance
 * starts with empty containers instead of null. MoveTo relocates the line, and IsSlopedStrFraming
 * tests the category.
 */
using Autodesk.Revit.DB;

using ElveZo.Geometry.Extensions;
using ElveZo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

using System.Collections.Generic;

namespace ElveZo.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }

        public virtual Line? MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }

        public MeasurementBase()
        {
            Initialize();
        }

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // The line returned by the extension is stored back into MeasureLine.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // Only the Sloped category returns true; every other category value returns false.
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
