using System.Collections.Generic;
using CaltaRa.Revit.FramingExtensions4D.Forms.RP;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// An opening rule parameter that spreads over two tabs. Its RuleParameters may hold nested
    /// parameter lists in their values, which SetTabNames renames as well.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string DisplayName { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public List<RuleParameter> RuleParameters { get; set; } = new List<RuleParameter>();
    }
}
