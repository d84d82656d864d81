namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The value names are also image folder names.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
