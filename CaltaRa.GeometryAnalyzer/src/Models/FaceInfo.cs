/*
 * Declares FaceInfo, a memberless class passed in lists to cut precollectors.
 */
namespace CaltaRa.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
