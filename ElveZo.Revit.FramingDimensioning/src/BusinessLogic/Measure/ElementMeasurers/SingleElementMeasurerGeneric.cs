/*
 * Dimensions one Revit element per call by handing it to a new ElementMeasurerGeneric, configured
 * from the stored rule, the dimension type repository and an optional view. The four constructor
 * values are kept in fields and read again on every Measure call.
 */
using Autodesk.Revit.DB;
using ElveZo.Common.ValueProviders.Implementations;
using ElveZo.ElementExtentions;
using ElveZo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ElveZo.Revit.FramingDimensioning.DataAccess.Repositories;
using System.Collections.Generic;

namespace ElveZo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(
            DocumentContainer docH,
            ElementMeasureRule rule,
            DimensionTypesRepository dimensionTypeProvider,
            View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        /// <summary>
        /// Returns null, not an empty sequence, when item is null, so callers must check for null.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> itemDimensions = null;
            if (item != null)
            {
                ElementMeasurerGeneric elemMeasurer = null;
                // With a view, the measurer gets it wrapped in a QuickProvider; without one, only
                // the UI document is passed.
                if (_view != null)
                {
                    elemMeasurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    elemMeasurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // The dimension type is looked up by the rule's dimension type id and assigned to
                // the dimensioner before MeasureElement runs.
                elemMeasurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                // _view is passed here even when it is null.
                itemDimensions = elemMeasurer.MeasureElement(item, _measurementRule, _view);
            }
            return itemDimensions;
        }
    }
}
