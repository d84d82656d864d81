/*
 * Tracks, for each side of the main element, whether dimensions are created. Front, Side and Back
 * each check the shared list through CreatesDimensions.
 */
using System.Linq;
using CaltaRa.Wpf.Extensions.ObservableCollections;
using global::FramingExtensions4D.Forms.Templates.FramingDimensioning.Dimensioning.Setup;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// One entry per side of the main element: front, back and sides.
    /// </summary>
    public class MainElementPrioritiesVM
    {
        public MainElementPrioritiesVM()
        {
            // The list starts with exactly one entry per side, and each entry's CreateDimensions
            // is left at its default.
            Priorities = new ObservableCollectionEx<DimensionSideAndJoinBetweenItem>
            {
                new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Front },
                new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Back },
                new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Sides }
            };
        }

        public ObservableCollectionEx<DimensionSideAndJoinBetweenItem> Priorities { get; set; }

        public bool Front()
        {
            return CreatesDimensions(DimensionElementsInViewPosition.Front);
        }

        public bool Side()
        {
            return CreatesDimensions(DimensionElementsInViewPosition.Sides);
        }

        public bool Back()
        {
            return CreatesDimensions(DimensionElementsInViewPosition.Back);
        }

        private bool CreatesDimensions(DimensionElementsInViewPosition position)
        {
            // Returns true if any matching entry has CreateDimensions set. With duplicate entries
            // for a side, one set entry is enough. A side with no entry, for example after the
            // list is cleared, gives false.
            return Priorities.Any(x => x.Position == position && x.CreateDimensions);
        }
    }
}
