/*
 * A class with two private string fields holding a default node and tab name.
 */
namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";
        public OpeningsSettings()
        {

        }
    }
}
