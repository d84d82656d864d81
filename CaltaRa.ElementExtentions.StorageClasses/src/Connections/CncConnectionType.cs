namespace CaltaRa.ElementExtentions.StorageClasses.CNC.DataClasses.Connections
{
    /// <summary>
    /// Represents the different types of CNC (Computer Numerical Control) connections.
    /// </summary>
    public enum CncConnectionType
    {
        // Fake connection type



        /// <summary>
        /// Represents an invalid CNC connection type.
        /// </summary>
        INVALID,

        // SBE - SelectBottomEdge
        // STE - SelectTopEdge

        // PMN - PickMajorSideNear
        // PML - PickMajorSideFar

        // PSEN - PickSminorSideNear
        // PSEL - PickSminorSideFar

        // PEEN - PickEminorSideNear
        // PEEL - PickEminorSideFar


        /// <summary>
        /// Represents a CNC connection type with a bottom edge selection and pick edge placement.
        /// </summary>
        SBE_PEL,

        /// <summary>
        /// Represents a CNC connection type with a bottom edge selection and pick edge placement.
        /// </summary>
        SBE_PEN,

        /// <summary>
        /// Represents a CNC connection type with top edge selection and pick edge placement.
        /// </summary>
        STE_PEL,

        /// <summary>
        /// Represents a CNC connection type with top edge selection and pick edge placement.
        /// </summary>
        STE_PEN,

        /// <summary>
        /// Represents a CNC connection type with bottom edge selection and pick major side placement.
        /// </summary>
        SBE_PML,

        /// <summary>
        /// Represents a CNC connection type with bottom edge selection and pick major side placement.
        /// </summary>
        SBE_PMN,

        /// <summary>
        /// Represents a CNC connection type with top edge selection and pick major side placement.
        /// </summary>
        STE_PML,

        /// <summary>
        /// Represents a CNC connection type with top edge selection and pick major side placement.
        /// </summary>
        STE_PMN,

        /// <summary>
        /// Represents a CNC connection type with pick side selection and pick side placement.
        /// </summary>
        SM_PSEL,

        /// <summary>
        /// Represents a CNC connection type with pick side selection and pick side placement.
        /// </summary>
        SM_PSEN,

        /// <summary>
        /// Represents a CNC connection type with pick endCut side selection and pick endCut side placement.
        /// </summary>
        SM_PEEL,

        /// <summary>
        /// Represents a CNC connection type with pick endCut side selection and pick endCut side placement.
        /// </summary>
        SM_PEEN,

        /// <summary>
        /// Represents a CNC connection type with start side selection and pick endCut side placement.
        /// </summary>
        SM_SSEL,

        /// <summary>
        /// Represents a CNC connection type with start side selection and pick endCut side placement.
        /// </summary>
        SM_SSEN,

        /// <summary>
        /// Represents a CNC connection type with endCut side selection and pick endCut side placement.
        /// </summary>
        SM_SEEL,

        /// <summary>
        /// Represents a CNC connection type with endCut side selection and pick endCut side placement.
        /// </summary>
        SM_SEEN,

        /// <summary>
        /// Represents a CNC connection type with pick major side selection and pick side placement.
        /// </summary>
        SM_PML,

        /// <summary>
        /// Represents a CNC connection type with pick major side selection and pick side placement.
        /// </summary>
        SM_PMN,

        /// <summary>
        /// Represents a CNC connection type with start major side selection and pick side placement.
        /// </summary>
        SM_SML,

        /// <summary>
        /// Represents a CNC connection type with start major side selection and pick side placement.
        /// </summary>
        SM_SMN,


        /// <summary>
        /// Represents a CNC connection type for log cuts.
        /// </summary>
        LOG_HCT,

        /// <summary>
        /// Represents a CNC connection type for log cuts.
        /// </summary>
        LOG_HCB,

        /// <summary>
        /// Represents a CNC connection type for log cuts.
        /// </summary>
        LOG_FCT,

        /// <summary>
        /// Represents a CNC connection type for log cuts.
        /// </summary>
        LOG_FCB,

        /// <summary>
        /// Represents a CNC connection type for EESS (PML PML PEEN SBE) cuts.
        /// </summary>
        EESS,

        /// <summary>
        /// Represents a CNC connection type for EEPP (PEEN SBE PML PML) cuts.
        /// </summary>
        EEPP,

        /// <summary>
        /// Represents a CNC connection type for PE_PE cuts.
        /// </summary>
        PE_PE,

        /// <summary>
        /// Represents a CNC connection type for CTS (CrossingTrimSet) cuts.
        /// </summary>
        LOG_CTS,

        /// <summary>
        /// Represents a CNC connection type for CTE (CrossingTrimEnd) cuts.
        /// </summary>
        LOG_CTE
    }
}
