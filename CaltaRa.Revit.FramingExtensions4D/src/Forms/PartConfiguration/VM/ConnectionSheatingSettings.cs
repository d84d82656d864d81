namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The settings of one connection (a corner, a side or an end) that a connection tab edits.
    /// </summary>
    public class ConnectionSheatingSettings
    {
    }
}
