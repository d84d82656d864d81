using System;

namespace CaltaRa.Revit.SmartAssemblies.TMP.DimensionSystem
{
    /// <summary>
    /// Type of cut, it is cs enum
    /// where we associated constant with the flag
    /// </summary>
    [Flags]
    public enum TypeOfCut
    {
        /// <summary>
        /// Not cut , default value for this enum
        /// </summary>
        INVALID=0,
        
        /// <summary>
        /// Opening
        /// </summary>
        Opening=1,
        
        /// <summary>
        /// Hole
        /// </summary>
        Hole=2,
        
        /// <summary>
        /// Cut
        /// </summary>
        Cut=4
    }
}
