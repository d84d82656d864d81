/*
 * Values for SmartAssembliesSettingsVM.PositioningRule, which starts at the first member.
 */
namespace CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public enum DimensionPositioningRules
    {
        CommonDimensio,
        NoRule
    }
}
