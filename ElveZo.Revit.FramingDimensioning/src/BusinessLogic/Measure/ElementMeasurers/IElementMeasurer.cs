using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ElveZo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
