/*
 * Lists the kinds of truss member, each tagged with a Localized attribute holding a key string and
 * an English label.
 */
using CaltaRa.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;


namespace CaltaRa.Revit.FramingExtensions4D.TrussRT.TrussMemberMark
{
    public enum TrussMemberType
    {
        /// <summary>
        /// Invalid comes first, so it is zero, the default for an unset TrussMemberType.
        /// </summary>
        [Localized("labelInvalid", "Invalid")] 
        Invalid,     
        [Localized("labelTopChord", "Top Chord")] 
        TopChord,
        [Localized("labelBottomChord", "Bottom Chord")] 
        BottomChord,
        [Localized("labelVerticalWeb", "Vertical Web")] 
        VerticalWeb,
        [Localized("labelDiagonalWeb", "Diagonal Web")] 
        DiagonalWeb
    }
}
