/*
 * Finds the first selected family instance whose family name passes CompareByLeft against
 * FAMILY_GRID_LEFTPART, and passes it with the auto flag and truss mode to the other Modify3DGrid
 * overload.
 */
using CaltaRa.ElementUtils;
using CaltaRa.Utilities;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Ac.Mui;

namespace CaltaRa.Revit.TrussRT
{
    public partial class Core
    {
        private void Modify3DGrid(bool auto, string trussmode)
        {
            MuiProgress.Status("Reading model...");
            var selection = CaltaRa.ElementUtils.SelectionUtils.GetSelectionElements(uiApp.ActiveUIDocument);
            FamilyInstance fi3DWebGenericRight = null;
            foreach (var element in selection)
            {
                if (element is FamilyInstance familyInstance)
                {
                    if (CaltaRa.Utilities.StringUtils.CompareByLeft(familyInstance.Symbol.Family.Name, FAMILY_GRID_LEFTPART))
                    {
                        fi3DWebGenericRight = familyInstance;
                        // Stops at the first match, so any later matching instances in the
                        // selection are ignored.
                        break;
                    }
                }
            }

            // The instance is still null here when nothing in the selection matched.
            Modify3DGrid(fi3DWebGenericRight, auto, trussmode);
        }
    }
}
