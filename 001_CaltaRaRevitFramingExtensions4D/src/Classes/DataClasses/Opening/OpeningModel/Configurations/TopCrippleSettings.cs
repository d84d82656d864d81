namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations
{
    /// <summary>
    /// Settings of the top cripple studs above an opening.
    /// </summary>
    public class TopCrippleSettings
    {
        /// <summary>
        /// Whether top cripple studs are placed.
        /// </summary>
        public bool PlaceTopCripples { get; set; }

        /// <summary>
        /// Distance between neighbouring top cripple studs.
        /// </summary>
        public double Spacing { get; set; }

        public TopCrippleSettings()
        {
        }
    }
}
