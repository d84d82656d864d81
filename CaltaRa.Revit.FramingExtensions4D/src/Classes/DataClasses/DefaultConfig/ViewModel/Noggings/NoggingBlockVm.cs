using CaltaRa.Revit.FramingExtensions4D.Forms.RP;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// One nogging block of a framing tab. Index is the block's place, 0 for the first block.
    /// </summary>
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string DisplayName { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public int Index { get; set; }

        /// <summary>
        /// The block's suffix, numbered like the nogging rows: "" for the first block, " II" for
        /// the second.
        /// </summary>
        public string GetIndexString()
        {
            return NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(Index);
        }
    }
}
