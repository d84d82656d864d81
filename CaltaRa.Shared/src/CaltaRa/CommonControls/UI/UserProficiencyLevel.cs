/*
 * Two proficiency levels, declared in order: Beginner is 0 and Advanced is 1.
 */
namespace CaltaRa.CommonControls.UI
{
    public enum UserProficiencyLevel
    {
        Beginner,
        Advanced
    }
}
