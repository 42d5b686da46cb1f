using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ElveZo.Common.ValueProviders.Interfaces;
using ElveZo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using System.Collections.Generic;

namespace ElveZo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures an element's location line from end to end with one dimension.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private UIDocument _uiDoc;
        private IValueProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Draws the dimension in the provided view, else the given one, else the active view.
        /// An element without a location line gives no dimension.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if (element.Location is LocationCurve locationCurve && locationCurve.Curve is Line line)
            {
                var references = new ReferenceArray();
                references.Append(new Reference(element, line.GetEndPoint(0)));
                references.Append(new Reference(element, line.GetEndPoint(1)));
                var targetView = _viewProvider?.Provide() ?? view ?? _uiDoc.ActiveView;
                dimensions.Add(Dimensioner.CreateDimension(targetView, line, references));
            }
            return dimensions;
        }
    }
}
