/*
 * Dimensions one Revit element according to a measure rule. The constructor only stores its
 * collaborators. Each Measure call builds a new ElementMeasurerGeneric, sets its dimension type
 * and then has it measure the element with the stored rule and view.
 */
using System.Collections.Generic;
using CaltaRa.ElementExtentions;
using CaltaRa.Revit.ElementUtils.Helpers.Dimensioning;
using CaltaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using CaltaRa.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.DB;

namespace CaltaRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer                  _docH;
        private ElementMeasureRule                 _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH,
             ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)

        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null when item is null, so callers get null rather than an empty sequence.
            IList<Dimension> dimension_list = null;
            if (item != null)
            {
                ElementMeasurerGeneric meas = null;

                // With a view, the measurer gets it through a QuickProvider; otherwise it is built
                // from the UI document alone.
                if (_view != null)
                {
                    meas = new ElementMeasurerGeneric(_docH.UiDoc,
                        new CaltaRa.Common.ValueProviders.Implementations.QuickProvider<View>(_view));
                }
                else
                {
                    meas = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // The dimension type is set before MeasureElement is called and is looked up by
                // the rule's dimension type id.
                meas.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

                dimension_list = meas.MeasureElement(item, _measurementRule, _view);

            }

            return dimension_list;
        }
    }
}
