/*
 * Revit failures preprocessor that rolls back the transaction when any failure message already has
 * three or more attempted resolutions, or is the CannotMakeTypeCB family failure.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace DraneNex.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        // Implement failures preprocessor
        public FailureProcessingResult PreprocessFailures(
                                        FailuresAccessor failuresAccessor)
        {
            var failureMessages =
                failuresAccessor.GetFailureMessages();

            foreach (FailureMessageAccessor failureMessage in failureMessages)
            {
                // If there is a problem with resolution - transaction will be rolled back
                var attemptedResolutionTypes = failuresAccessor.GetAttemptedResolutionTypes(failureMessage);

                // Three attempts mark automatic resolution as exhausted; two attempts fall through
                // to the next check.
                if (attemptedResolutionTypes.Count >= 3) // if regular way doesn't work
                {
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");

                    return FailureProcessingResult.ProceedWithRollBack;
                }
                // The first matching message returns, so later messages go unchecked.
                if (failureMessage.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                    return FailureProcessingResult.ProceedWithRollBack;
            }

            // Reached when nothing triggered rollback, including when there are no messages.
            return FailureProcessingResult.Continue;
        }
    }
}
