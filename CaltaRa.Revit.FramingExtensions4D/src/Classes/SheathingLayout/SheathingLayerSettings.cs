namespace CaltaRa.Revit.FramingExtensions4D.Classes.SheathingLayout
{
    /// <summary>
    /// The layout, mark or opening offset settings of one sheathing layer.
    /// </summary>
    public class SheathingLayerSettings
    {
    }
}
