namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The end connection settings of a sheathing: start/end per side, free start and free end.
    /// </summary>
    public class FreeEndConnectionSettings
    {
        public ConnectionSheatingSettings StartEndConnectionInnerSheatingSettings { get; set; } = new ConnectionSheatingSettings();

        public ConnectionSheatingSettings StartEndConnectionOuterSheatingSettings { get; set; } = new ConnectionSheatingSettings();

        public ConnectionSheatingSettings FreeEndConnectionSheatingSettings { get; set; } = new ConnectionSheatingSettings();

        public ConnectionSheatingSettings FreeEndEndConnectionSheatingSettings { get; set; } = new ConnectionSheatingSettings();

        /// <summary>
        /// Nothing to prepare: the type holds no display data.
        /// </summary>
        public void InitDisplayAttributes()
        {
        }
    }
}
