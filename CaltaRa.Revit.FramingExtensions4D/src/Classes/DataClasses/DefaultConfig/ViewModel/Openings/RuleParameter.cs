namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// One parameter of a double-tab opening; its value may be a nested list of rule parameters.
    /// </summary>
    public class RuleParameter
    {
        public object ValueObject { get; set; }
    }
}
