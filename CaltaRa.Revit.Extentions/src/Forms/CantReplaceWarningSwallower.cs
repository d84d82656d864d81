/*
 * Rolls back the transaction at the first failure that already has three or more attempted
 * resolutions, or that is the CannotMakeTypeCB family failure.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace CaltaRa.Revit.Extentions.Forms;

public class CantReplaceWarningSwallower : IFailuresPreprocessor
{
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        foreach (FailureMessageAccessor failure in failuresAccessor.GetFailureMessages())
        {
            // Checked first, so a failure with three or more attempts shows the dialog even if it
            // is also CannotMakeTypeCB.
            if (failuresAccessor.GetAttemptedResolutionTypes(failure).Count >= 3)
            {
                TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                return FailureProcessingResult.ProceedWithRollBack;
            }

            if (failure.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
            {
                return FailureProcessingResult.ProceedWithRollBack;
            }
        }

        // No failure matched, so Revit carries on with its own failure handling.
        return FailureProcessingResult.Continue;
    }
}
