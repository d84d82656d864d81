using CaltaRa.CommonControls.UI;

namespace CaltaRa.Revit.FramingExtensions4D
{
    /// <summary>
    /// User settings that decide which parts of the settings trees are shown.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every tree node, also those the active host or tool does not use.
        /// </summary>
        public static bool OPEN_ALL_TREE;

        public static UserProficiencyLevel UserProficiencySmartDimensions;
    }
}
