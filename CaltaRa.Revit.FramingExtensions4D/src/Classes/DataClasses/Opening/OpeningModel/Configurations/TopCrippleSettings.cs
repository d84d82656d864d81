namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    /// <summary>
    /// Settings of the top cripple studs above an opening.
    /// </summary>
    public class TopCrippleSettings
    {
        public TopCrippleSettings()
        {
        }
    }
}
