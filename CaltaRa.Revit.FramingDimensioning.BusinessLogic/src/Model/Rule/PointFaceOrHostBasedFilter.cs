/*
 * Three choices for FilterElementsConfiguration; All, being zero, is its default.
 */
namespace CaltaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public enum PointFaceOrHostBasedFilter
    {
        All,
        OnlyFaceBased,
        OnlyHosted
    }
}
