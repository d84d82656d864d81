using System;
using CaltaRa.Repository.Configuration;
using CaltaRa.Revit.FramingExtensions4D.Classes.SheathingLayout;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A part (single-layer) configuration: the settings objects the part tree binds its nodes and
    /// tabs to, and the visibility of its pages.
    /// </summary>
    public class PartConfigurationVM : IXmlConfiguration, IXmlConfigurationWithPersistance<PartConfigurationVM>
    {
        public event EventHandler<VisibilityChangedEventArgs<VisibilitySettings>> VisibilityChanged;

        public SheatingDimensionSettings SheatingDimensionSettings { get; set; } = new SheatingDimensionSettings();

        public SheathingLayerSettings SheatingLayoutSettings { get; set; } = new SheathingLayerSettings();

        public SheathingLayerSettings SheatingMarkSettings { get; set; } = new SheathingLayerSettings();

        public OpeningsSettings OpeningsSettings { get; set; } = new OpeningsSettings();

        public PartSplitSettings SplitSettings { get; set; } = new PartSplitSettings();

        public PartCornerConnectionSettings LConnectionSettings { get; set; } = new PartCornerConnectionSettings();

        public PartCornerConnectionSettings VConnectionSettings { get; set; } = new PartCornerConnectionSettings();

        public PartFreeEndConnectionSettings FreeEndConnectionSettings { get; set; } = new PartFreeEndConnectionSettings();

        public ConnectionSheatingSettings TConnectionSettings { get; set; } = new ConnectionSheatingSettings();

        public CncNailingSettings CncNailingSettings { get; set; } = new CncNailingSettings();

        /// <summary>
        /// Nothing to prepare: the part settings hold no display data.
        /// </summary>
        public void InitDisplayAttributes()
        {
        }

        /// <summary>
        /// Raises VisibilityChanged with the pages' new visibility, so an open tree shows and hides
        /// its nodes and tabs.
        /// </summary>
        public void SetVisibilitySettings(VisibilitySettings visibilitySettings)
        {
            VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs<VisibilitySettings>(visibilitySettings));
        }

        /// <summary>
        /// Which pages of the part tree apply.
        /// </summary>
        public class VisibilitySettings
        {
            public bool IsSheathingDimensionsVisible { get; set; }
            public bool IsSheathingLayoutVisible { get; set; }
            public bool IsDivisionProfileVisible { get; set; }
            public bool IsMarkSettingsVisible { get; set; }
            public bool IsOpeningVisible { get; set; }
            public bool IsLConnectionVisible { get; set; }
            public bool IsLConnectionOuterCornerVisible { get; set; }
            public bool IsLConnectionInnerCornerVisible { get; set; }
            public bool IsVConnectionVisible { get; set; }
            public bool IsVConnectionOuterCornerVisible { get; set; }
            public bool IsVConnectionInnerCornerVisible { get; set; }
            public bool IsTConnectionVisible { get; set; }
            public bool IsEndConnectionVisible { get; set; }
            public bool IsStartEndConnectionVisible { get; set; }
            public bool IsFreeStartConnectionVisible { get; set; }
            public bool IsFreeEndConnectionVisible { get; set; }
        }
    }
}
