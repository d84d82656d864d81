namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The dimension settings that the dimensions tab and node edit.
    /// </summary>
    public class SheatingDimensionSettings
    {
        /// <summary>
        /// Nothing to prepare: the type holds no display data.
        /// </summary>
        public void InitDisplayAttributes(bool flag)
        {
        }
    }
}
