namespace CaltaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// One sheathing trimming configuration and the sheathing layers it applies to. It is copied by
    /// an XmlSerializer round trip, so it keeps to public read/write members.
    /// </summary>
    public class SheetingTrimmingConfig
    {
        public string Uid { get; set; }

        public UtilizedLayers ValidForLayers { get; set; } = new UtilizedLayers();
    }
}
