/*
 * Runs the TrussRT Core command on a new Document with a chosen selection and journal data that
 * gives Auto and TrussMode. The first selected instance of a 3D Web family gets Auto set to 1 and
 * Truss Mode set to Scissor, and other selected elements are left alone. Without such an instance
 * the command writes a notice to the console and still returns Succeeded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using CaltaRa.Revit.TrussRT;
using Xunit;

namespace Tests.TrussRT
{
    /// <summary>
    /// Run swaps the process-wide Console.Out, so the tests in this collection are kept from
    /// running at the same time.
    /// </summary>
    [Collection("Console")]
    public class CoreTests
    {
        private static FamilyInstance Instance(Document doc, string familyName)
        {
            // Family instance carrying the integer Auto parameter and the string Truss Mode
            // parameter that the command writes.
            var instance = new FamilyInstance(doc, new FamilySymbol(doc, new Family(doc, familyName), "Type 1"));
            instance.AddParameter("Auto", StorageType.Integer);
            instance.AddParameter("Truss Mode", StorageType.String);
            return instance;
        }

        private static string Run(Document doc, params Element[] selected)
        {
            var uiDoc = new UIDocument(doc);
            uiDoc.Selection.SetElementIds(Array.ConvertAll(selected, e => e.Id));
            var commandData = new ExternalCommandData
            {
                Application = new UIApplication(uiDoc),
                JournalData = new Dictionary<string, string> { ["Auto"] = "True", ["TrussMode"] = "Scissor" }
            };
            var message = "";
            var console = Console.Out;
            var output = new StringWriter();
            // Output is captured so a test can read what the command printed; the finally block
            // restores the console even when Execute throws or the assertion fails.
            Console.SetOut(output);
            try
            {
                Assert.Equal(Result.Succeeded, new Core().Execute(commandData, ref message, new ElementSet()));
            }
            finally
            {
                Console.SetOut(console);
            }

            return output.ToString();
        }

        [Fact]
        public void TheFirstSelected3DGridGetsTheJournalValues()
        {
            var doc = new Document();
            var other = Instance(doc, "Truss Generic");
            var first = Instance(doc, "3D Web Generic Right");
            var second = Instance(doc, "3D Web Generic Left");

            // Selection order matters: the generic truss comes first and is skipped, first is the
            // first 3D Web instance, and second is left unchanged.
            Run(doc, other, first, second);

            Assert.Equal(1, first.LookupParameter("Auto").AsInteger());
            Assert.Equal("Scissor", first.LookupParameter("Truss Mode").AsString());
            Assert.Null(second.LookupParameter("Truss Mode").AsString());
            Assert.Null(other.LookupParameter("Truss Mode").AsString());
        }

        [Fact]
        public void WithoutA3DGridItSaysSoAndChangesNothing()
        {
            var doc = new Document();
            var other = Instance(doc, "Truss Generic");

            var output = Run(doc, other, new View(doc, "Level 1"));

            Assert.Contains("No 3D grid is selected", output);
            Assert.Equal(0, other.LookupParameter("Auto").AsInteger());
            Assert.Null(other.LookupParameter("Truss Mode").AsString());
        }
    }
}
