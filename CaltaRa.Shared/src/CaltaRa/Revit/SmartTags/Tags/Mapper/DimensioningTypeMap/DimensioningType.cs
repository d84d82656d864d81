namespace CaltaRa.Revit.SmartTags.Tags.Mapper.DimensioningTypeMap
{
    /// <summary>
    /// The kind of dimensioning a text note placer works for.
    /// </summary>
    public enum DimensioningType
    {
    }
}
