namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The CNC nailing settings that the CNC nailing tab edits.
    /// </summary>
    public class CncNailingSettings
    {
    }
}
