namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The settings of one connection (a corner, a side or an end) that a connection tab edits.
    /// No member of it is read by the code.
    /// </summary>
    public class ConnectionSheatingSettings
    {
    }
}
