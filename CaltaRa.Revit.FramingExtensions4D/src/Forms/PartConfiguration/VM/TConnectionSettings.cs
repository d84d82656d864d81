namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The T connection settings of a sheathing.
    /// </summary>
    public class TConnectionSettings
    {
        public ConnectionSheatingSettings Settings { get; set; } = new ConnectionSheatingSettings();

        /// <summary>
        /// Nothing to prepare: the type holds no display data.
        /// </summary>
        public void InitDisplayAttributes()
        {
        }
    }
}
