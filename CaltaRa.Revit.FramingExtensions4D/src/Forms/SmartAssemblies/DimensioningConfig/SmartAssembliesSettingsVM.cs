using CaltaRa.Common.Model;
using CaltaRa.Revit.FramingExtensions4D.Forms.Templates.FramingDimensioning.Dimensioning.Setup;
using Prism.Events;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Dimensioning settings of the smart assemblies. Every nested settings object is created here,
    /// so a new instance is complete.
    /// </summary>
    public class SmartAssembliesSettingsVM : BindableBase
    {
        /// <summary>
        /// Handed over by the settings window; not serialized.
        /// </summary>
        internal IEventAggregator _eventAggregator;

        private DimensionPositioningRules _positioningRule;
        private bool _joinNonStandartCuts;
        private bool _joinOpeningsInOneLine;
        private bool _joinStandartAndNonStandartCuts;
        private bool _joinStandartCuts;
        private double _cutIsOpeningIfBiggerThen;

        public SmartAssembliesSettingsVM()
        {
            MainElementPriorities = new MainElementPrioritiesVM();
            VisibilityMainElement = new VisibilityVM();
            MainElementSplitOnEquality = new MainElementSplitOnEqualityVM();
            DimesnionPrioritys = new DimensionPrioritiesVM();
        }

        /// <summary>
        /// Which sides of the main element (front, back, sides) are dimensioned.
        /// </summary>
        public MainElementPrioritiesVM MainElementPriorities { get; set; }

        public VisibilityVM VisibilityMainElement { get; set; }

        public MainElementSplitOnEqualityVM MainElementSplitOnEquality { get; set; }

        public DimensionPrioritiesVM DimesnionPrioritys { get; set; }

        public DimensionPositioningRules PositioningRule
        {
            get => _positioningRule;
            set => SetProperty(ref _positioningRule, value);
        }

        public bool JoinNonStandartCuts
        {
            get => _joinNonStandartCuts;
            set => SetProperty(ref _joinNonStandartCuts, value);
        }

        public bool JoinOpeningsInOneLine
        {
            get => _joinOpeningsInOneLine;
            set => SetProperty(ref _joinOpeningsInOneLine, value);
        }

        public bool JoinStandartAndNonStandartCuts
        {
            get => _joinStandartAndNonStandartCuts;
            set => SetProperty(ref _joinStandartAndNonStandartCuts, value);
        }

        public bool JoinStandartCuts
        {
            get => _joinStandartCuts;
            set => SetProperty(ref _joinStandartCuts, value);
        }

        /// <summary>
        /// A cut bigger than this is dimensioned as an opening.
        /// </summary>
        public double CutIsOpeningIfBiggerThen
        {
            get => _cutIsOpeningIfBiggerThen;
            set => SetProperty(ref _cutIsOpeningIfBiggerThen, value);
        }
    }
}
