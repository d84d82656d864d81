namespace CaltaRa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// Represents the different types of Computer Numerical Control (CNC) machines.
    /// </summary>
    public enum CncType
    {
        /// <summary>
        /// Represents a Metroll machine.
        /// </summary>
        Metroll,

        /// <summary>
        /// Represents a Howick machine.
        /// </summary>
        Howick,

        /// <summary>
        /// Represents a simple log machine.
        /// </summary>
        SimpleLog,

        /// <summary>
        /// Represents a combination of Howick and Metroll machines.
        /// </summary>
        HowickMetroll,

        /// <summary>
        /// Represents a combination of Howick, Metroll, and log machines.
        /// </summary>
        HowickMetrollLog,

        /// <summary>
        /// Represents no machine.
        /// </summary>
        None,

        /// <summary>
        /// Represents a Pinacle x5 machine.
        /// </summary>
        PinacleX5,

        /// <summary>
        /// Represents a Hundegger SC1 machine.
        /// </summary>
        HundeggerSC1,

        /// <summary>
        /// Represents a Hundegger BVX21 machine.
        /// </summary>
        HundeggerBvx21,

        /// <summary>
        /// Represents a Randek CutSaw SPL728 machine.
        /// </summary>
        RandekCutSawSPL728,

        /// <summary>
        /// Represents a BTLX machine.
        /// </summary>
        BTLX,

        /// <summary>
        /// Represents a WUP machine.
        /// </summary>
        WUP,

        /// <summary>
        /// Represents a CDT4 machine.
        /// </summary>
        CDT4,

        /// <summary>
        /// Represents a BTL machine.
        /// </summary>
        BTL,

        /// <summary>
        /// Represents a BTL-CLT panel.
        /// </summary>
        BtlCltPanels,

        /// <summary>
        /// Represents a MetCon machine.
        /// </summary>
        MetCon,

        /// <summary>
        /// Represents a Scot Sim machine.
        /// </summary>
        ScotSim,

        /// <summary>
        /// Represents version 2 of the Howick machine.
        /// </summary>
        HowickV2,

        /// <summary>
        /// Represents a Royal AMS XL206 machine.
        /// </summary>
        RoyalAMS_XL206,

        /// <summary>
        /// Represents a BVX-CLT machine.
        /// </summary>
        BvxCltPanels,

        /// <summary>
        /// Represents a Pinnacle machine.
        /// </summary>
        Pinnacle,

        /// <summary>
        /// Represents an Easy Frame Estiframe machine.
        /// </summary>
        EasyFrameEstiFrame,

        /// <summary>
        /// Represents a Spida CNC machine.
        /// </summary>
        SpidaCncMachine,

        /// <summary>
        /// Represents a Knudson KFS T1420 machine.
        /// </summary>
        KnudsonKfsT1420,

        /// <summary>
        /// Represents a MiTek EHX IN4 Hornet Saw machine.
        /// </summary>
        MiTekEhxIN4HornetSaw,

        /// <summary>
        /// Represents an Arkitech machine.
        /// </summary>
        Arkitech,

        /// <summary>
        /// Represents an Easy Frame EZX machine.
        /// </summary>
        EasyFrameEzx
    }
}
