namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The end connection settings of a part: start/end, free start and free end.
    /// </summary>
    public class PartFreeEndConnectionSettings
    {
        public ConnectionSheatingSettings StartEndConnectionSheatingSettings { get; set; } = new ConnectionSheatingSettings();

        public ConnectionSheatingSettings FreeEndConnectionSheatingSettings { get; set; } = new ConnectionSheatingSettings();

        public ConnectionSheatingSettings FreeEndEndConnectionSheatingSettings { get; set; } = new ConnectionSheatingSettings();
    }
}
