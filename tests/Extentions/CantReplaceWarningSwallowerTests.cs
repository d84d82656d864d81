/*
 * Checks the result the swallower's PreprocessFailures gives for a set of failure messages: a
 * cannot-make-type failure rolls back with nothing printed, a failure with three attempted
 * resolutions rolls back with a dialog, and anything else continues. The Console collection keeps
 * these tests from running at the same time as other tests that redirect the console.
 */
using System;
using System.IO;
using Autodesk.Revit.DB;
using CaltaRa.Revit.Extentions.Forms;
using Xunit;

namespace Tests.Extentions
{
    [Collection("Console")]
    public class CantReplaceWarningSwallowerTests
    {
        private static readonly FailureDefinitionId OtherFailure = new FailureDefinitionId(Guid.NewGuid());

        /// <summary>
        /// The TaskDialog stub prints to the console, so the dialog is read from captured output.
        /// Console.Out is process-wide, so it is put back in finally, even when PreprocessFailures
        /// throws.
        /// </summary>
        private static FailureProcessingResult Preprocess(out string dialog, params FailureMessageAccessor[] failures)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                return new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(failures));
            }
            finally
            {
                Console.SetOut(console);
                dialog = output.ToString();
            }
        }

        [Fact]
        public void ACannotMakeTypeFailureRollsBackWithoutADialog()
        {
            // The cannot-make-type failure comes after another failure, and it still gives a
            // silent roll back.
            var result = Preprocess(out var dialog,
                new FailureMessageAccessor(OtherFailure, FailureResolutionType.Default),
                new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB));

            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
            Assert.Equal("", dialog);
        }

        [Fact]
        public void AFailureTriedThreeTimesRollsBackWithADialog()
        {
            // Default, FixElements and DeleteElements make three attempted resolutions; the last
            // test shows that two still continue.
            var result = Preprocess(out var dialog,
                new FailureMessageAccessor(OtherFailure, FailureResolutionType.Default, FailureResolutionType.FixElements, FailureResolutionType.DeleteElements));

            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
            Assert.Contains("Cannot resolve failures", dialog);
        }

        [Fact]
        public void OtherFailuresAndNoFailuresContinue()
        {
            Assert.Equal(FailureProcessingResult.Continue, Preprocess(out _,
                new FailureMessageAccessor(OtherFailure, FailureResolutionType.Default, FailureResolutionType.FixElements)));
            Assert.Equal(FailureProcessingResult.Continue, Preprocess(out _));
        }
    }
}
