namespace CaltaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Which advanced export settings are shown; the sheathing trimming node carries it as its
    /// VisibilitySettings.
    /// </summary>
    public class AdvancedExportSettingsVisibility
    {
    }
}
