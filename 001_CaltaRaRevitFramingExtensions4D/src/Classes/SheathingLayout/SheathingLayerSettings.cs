namespace CaltaRa.Revit.FramingExtensions4D.Classes.SheathingLayout
{
    /// <summary>
    /// The layout, mark or opening offset settings of one sheathing layer. No member of it is read
    /// by the code.
    /// </summary>
    public class SheathingLayerSettings
    {
    }
}
