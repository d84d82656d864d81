/*
 * Declares the contract for creating text notes for a list of dimension descriptions and returning
 * extended information about the notes it produces.
 */
using CaltaRa.Revent.DimensionProcessor.DynamicDimensions;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using CaltaRa.Revit.SmartTags.Tags.Mapper.DimensioningTypeMap;
using CaltaRa.WorkshopDrawings.TextNote.Persistance;
using System.Collections.Generic;

namespace CaltaRa.Revit.SmartAssemblies.TMP.DimensionSystem.DimensionComments
{
    /// <summary>
    /// Creates text notes for the given dimensions
    /// </summary>
    public interface ITextNotePlacer
    {
        /// <summary>
        /// Receives the dimensions along with the dimensioning type and priority item type that
        /// govern them, and returns the resulting text note records as a single list.
        /// </summary>
        List<TextNoteExtendedInfo> CreateTextNotes(List<DimensionInfo> all, DimensioningType dimType, DimensionableItemType priorityType);
    }
}
