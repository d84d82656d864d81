/*
 * Declares CutInfo, a memberless class that cut precollectors return in lists.
 */
namespace CaltaRa.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
