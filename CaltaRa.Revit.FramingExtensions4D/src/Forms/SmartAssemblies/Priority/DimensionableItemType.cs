namespace CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// The kinds of items an assembly view dimensions, in the order they are prioritized by
    /// default.
    /// </summary>
    public enum DimensionableItemType
    {
        HostedElements,
        Openings,
        HostedMasses,
        HostedSteelElements,
        ClosedLoopHoles,
        CutHole,
        TotalDimenison,
        CutOpeningByDepth,
        CutOpeningNonStandart,
        Rebar
    }
}
