using System;
using CaltaRa.Repository.Configuration;
using CaltaRa.Revit.FramingExtensions4D.Classes.SheathingLayout;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A sheathing configuration: the settings objects the sheathing tree binds its nodes and tabs
    /// to (split by inner and outer sheathing), and the visibility of its pages.
    /// </summary>
    public class SheathingConfigurationVM : IXmlConfiguration, IXmlConfigurationWithPersistance<SheathingConfigurationVM>
    {
        public event EventHandler<VisibilityChangedEventArgs<VisibilitySettings>> VisibilityChanged;

        public SheatingDimensionSettings SheatingDimensionSettings { get; set; } = new SheatingDimensionSettings();

        public InnerOuterSheathingSettings SheatingLayoutSettings { get; set; } = new InnerOuterSheathingSettings();

        public InnerOuterSheathingSettings SheatingMarkSettings { get; set; } = new InnerOuterSheathingSettings();

        public InnerOuterSheathingSettings AdditionalOpeningOffsets { get; set; } = new InnerOuterSheathingSettings();

        public CornerConnectionSettings LConnectionSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings VConnectionSettings { get; set; } = new CornerConnectionSettings();

        public TConnectionSettings TConnectionSettings { get; set; } = new TConnectionSettings();

        public FreeEndConnectionSettings FreeEndConnectionSettings { get; set; } = new FreeEndConnectionSettings();

        public CncNailingSettings CncNailingSettings { get; set; } = new CncNailingSettings();

        /// <summary>
        /// Raises VisibilityChanged with the pages' new visibility, so an open tree shows and hides
        /// its nodes and tabs.
        /// </summary>
        public void SetVisibilitySettings(VisibilitySettings visibilitySettings)
        {
            VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs<VisibilitySettings>(visibilitySettings));
        }

        /// <summary>
        /// Which pages of the sheathing tree apply, and which sheathing sides their tabs show.
        /// </summary>
        public class VisibilitySettings
        {
            public bool IsSheathingDimensionsVisible { get; set; }
            public bool IsSheathingLayoutVisible { get; set; }
            public bool IsInnerSheathingVisible { get; set; }
            public bool IsOuterSheathingVisible { get; set; }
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
