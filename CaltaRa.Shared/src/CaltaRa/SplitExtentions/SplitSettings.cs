namespace CaltaRa.SplitExtentions
{
    /// <summary>
    /// Settings for splitting parts.
    /// </summary>
    public class SplitSettings
    {
    }
}
