namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The L or V connection settings of a part: one set for the outer corner, one for the inner.
    /// </summary>
    public class PartCornerConnectionSettings
    {
        public ConnectionSheatingSettings OuterCorner { get; set; } = new ConnectionSheatingSettings();

        public ConnectionSheatingSettings InnerCorner { get; set; } = new ConnectionSheatingSettings();
    }
}
