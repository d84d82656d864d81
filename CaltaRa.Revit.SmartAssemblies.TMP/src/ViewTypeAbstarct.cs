namespace CaltaRa.Revit.SmartAssemblies.TMP
{
    /// <summary>
    /// The orientation groups of assembly views; INVALID is no group.
    /// </summary>
    public enum ViewTypeAbstarct
    {
        INVALID = 0,
        FrontBack,
        LeftRight,
        TopBottom
    }
}
