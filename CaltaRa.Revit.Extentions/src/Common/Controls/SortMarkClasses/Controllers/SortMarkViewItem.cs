/*
 * Carries a mark's current and new values, plus current and last sort-mark identifiers, as
 * settable strings.
 */
namespace CaltaRa.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;

public class SortMarkViewItem
{
    public string CurrentMark { get; set; }
    public string NewMark { get; set; }
    public string SortMarkId { get; set; }
    public string LastSortMarkId { get; set; }
    public string CalculatedSortMarkId { get; set; }
    public string LastCalculatedSortMarkId { get; set; }
    /// <summary>
    /// Prints every property on one line; the calculated identifiers are labelled as indexes, and
    /// null values show as empty text.
    /// </summary>
    public override string ToString()
    {
        return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
    }
}
