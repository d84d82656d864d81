namespace CaltaRa.Revit.FramingExtensions4D.Classes.SheathingLayout
{
    /// <summary>
    /// Settings split by sheathing side (layout, mark or additional opening offsets): the inner
    /// tab edits InnerSheathing, the outer tab OuterSheathing.
    /// </summary>
    public class InnerOuterSheathingSettings
    {
        public SheathingLayerSettings InnerSheathing { get; set; } = new SheathingLayerSettings();

        public SheathingLayerSettings OuterSheathing { get; set; } = new SheathingLayerSettings();

        /// <summary>
        /// Nothing to prepare: the type holds no display data.
        /// </summary>
        public void InitDisplayAttributes()
        {
        }
    }
}
