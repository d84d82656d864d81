using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace CaltaRa.Revit.TrussRT
{
    /// <summary>
    /// The external command Revit runs: it updates the selected 3D grid from the command's journal
    /// data ("Auto" and "TrussMode").
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public partial class Core : IExternalCommand
    {
        /// <summary>
        /// The left part of the 3D grid family's name.
        /// </summary>
        private const string FAMILY_GRID_LEFTPART = "3D Web Generic";

        private UIApplication uiApp;

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            uiApp = commandData.Application;
            bool auto = bool.Parse(commandData.JournalData["Auto"]);
            string trussmode = commandData.JournalData["TrussMode"];
            Modify3DGrid(auto, trussmode);
            return Result.Succeeded;
        }

        /// <summary>
        /// Writes auto (1 or 0) to the grid's "Auto" parameter and trussmode to its "Truss Mode"
        /// parameter; without a grid it tells the user that none is selected.
        /// </summary>
        private void Modify3DGrid(FamilyInstance grid, bool auto, string trussmode)
        {
            if (grid == null)
            {
                TaskDialog.Show("Truss RT", "No 3D grid is selected.");
                return;
            }

            using (var transaction = new Transaction(grid.Document, "Modify 3D Grid"))
            {
                transaction.Start();
                grid.LookupParameter("Auto").Set(auto ? 1 : 0);
                grid.LookupParameter("Truss Mode").Set(trussmode);
                transaction.Commit();
            }
        }
    }
}
