/*
 * Holds the dimensioning priority list and the note placement settings. The constructor fills in
 * both, so a new instance needs no further setup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The dimensioning priority, one entry per kind of item, and where notes go.
    /// </summary>
    public class DimensionPrioritiesVM
    {
        public DimensionPrioritiesVM()
        {
            // Creates one entry per DimensionableItemType member, in declaration order, and every
            // entry starts unselected. Adding a member to that enum adds an entry here.
            Priority = Enum.GetValues(typeof(DimensionableItemType))
                .Cast<DimensionableItemType>()
                .Select(x => new DimensionPriorityItemVM { Item = x })
                .ToList();
            NotePositioningSettings = new NotePositioningSettingsVM();
        }

        public List<DimensionPriorityItemVM> Priority { get; set; }

        public NotePositioningSettingsVM NotePositioningSettings { get; set; }
    }
}
