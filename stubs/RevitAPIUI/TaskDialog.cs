// Stand-in for Autodesk.Revit.UI.TaskDialog (RevitAPIUI): the dialog is printed to the console.
using System;

namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult
    {
        Close = 8
    }

    public static class TaskDialog
    {
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Console.WriteLine("[" + title + "] " + mainInstruction);
            return TaskDialogResult.Close;
        }
    }
}
