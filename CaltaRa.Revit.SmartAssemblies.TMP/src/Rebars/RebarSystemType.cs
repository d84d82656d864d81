namespace CaltaRa.Revit.SmartAssemblies.TMP.Rebars
{

    /// <summary>
    /// Type of rebar system
    /// </summary>
    public enum RebarSystemType
    {
        /// <summary>
        /// Just a rebar
        /// </summary>
        Rebar = 0,

        /// <summary>
        /// Rebar system in path
        /// </summary>
        RebarInSystemPath = 1,

        /// <summary>
        /// Rebar system in the area
        /// </summary>
        RebarInSystemArea = 2
    }
}
