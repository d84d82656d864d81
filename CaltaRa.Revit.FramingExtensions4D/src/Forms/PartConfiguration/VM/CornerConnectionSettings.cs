namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The L or V connection settings of a sheathing: each corner for each sheathing side.
    /// </summary>
    public class CornerConnectionSettings
    {
        public ConnectionSheatingSettings OuterCornerInnerSheatingSettings { get; set; } = new ConnectionSheatingSettings();

        public ConnectionSheatingSettings OuterCornerOuterSheatingSettings { get; set; } = new ConnectionSheatingSettings();

        public ConnectionSheatingSettings InnerCornerOuterSheatingSettings { get; set; } = new ConnectionSheatingSettings();

        public ConnectionSheatingSettings InnerCornerInnerSheatingSettings { get; set; } = new ConnectionSheatingSettings();

        /// <summary>
        /// Nothing to prepare: the type holds no display data. The tree passes false for L and
        /// true for V.
        /// </summary>
        public void InitDisplayAttributes(bool flag)
        {
        }
    }
}
