namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The CNC nailing settings that the CNC nailing tab edits. No member of it is read by the code.
    /// </summary>
    public class CncNailingSettings
    {
    }
}
