using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using CaltaRa.Common.ValueProviders.Interfaces;
using CaltaRa.Revit.ElementUtils.Helpers.Dimensioning;
using CaltaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace CaltaRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Dimensions an element's location curve from end to end through its Dimensioner; the caller
    /// sets the Dimensioner's type and opens the transaction.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc)
            : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Dimensions the element in the provider's view, else in the given view, else in the active
        /// view. An element without a location curve gives an empty list.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if (!(element.Location is LocationCurve locationCurve))
            {
                return dimensions;
            }

            View targetView = _viewProvider?.Provide() ?? view ?? _uiDoc.ActiveView;
            Curve curve = locationCurve.Curve;
            Line line = Line.CreateBound(curve.GetEndPoint(0), curve.GetEndPoint(1));
            dimensions.Add(Dimensioner.CreateDimension(targetView, line, curve.GetEndPointReference(0), curve.GetEndPointReference(1)));
            return dimensions;
        }
    }
}
