// Stand-in for Revit's external command contract (RevitAPIUI): IExternalCommand, the data Revit
// hands a command, and its Result.
using System.Collections.Generic;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Succeeded = 0
    }

    public class ExternalCommandData
    {
        public UIApplication Application { get; set; }

        public IDictionary<string, string> JournalData { get; set; } = new Dictionary<string, string>();
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements);
    }
}
