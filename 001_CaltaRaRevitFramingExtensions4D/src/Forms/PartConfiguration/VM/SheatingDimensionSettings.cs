namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The dimension settings that the dimensions tab and node edit.
    /// </summary>
    public class SheatingDimensionSettings
    {
        /// <summary>
        /// Nothing to prepare: the type holds no display data. The flag's meaning is not in the
        /// code.
        /// </summary>
        public void InitDisplayAttributes(bool flag)
        {
        }
    }
}
