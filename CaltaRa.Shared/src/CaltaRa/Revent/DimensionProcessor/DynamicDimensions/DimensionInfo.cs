namespace CaltaRa.Revent.DimensionProcessor.DynamicDimensions
{
    /// <summary>
    /// A dimension handed to a text note placer.
    /// </summary>
    public class DimensionInfo
    {
    }
}
