namespace CaltaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced CNC export configuration that the CNC tabs refresh their images from.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
