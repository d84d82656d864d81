namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The split settings of a part configuration. The tree creates SplitS when it is null.
    /// </summary>
    public class PartSplitSettings
    {
        public CaltaRa.SplitExtentions.SplitSettings SplitS { get; set; }
    }
}
