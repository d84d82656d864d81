/*
 * Kinds of stud; StudTypeUtilities builds a caption key from each name, e.g. enumStudTypeKingStud.
 */
namespace CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses
{
    public enum StudType
    {
        /// <summary>
        /// Being value 0, INVALID is what an unset StudsType reads.
        /// </summary>
        INVALID,
        HeaderStud,
        TopSupportHeaderStud,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomCripleStud,
        TopCrippleStud,
        BottomTrimmerStud,
        NoggingStud,
        BottomStud,
        TopStud,
        VerticalStud,
        WallEndFEnd
    }
}
