/*
 * Checks that MarkParametersWithFramingLayer.Apply copies its Framing, Framing Layer and Mark
 * values onto an element's string parameters, and that it writes FM Wood Grade only when its
 * second argument is true. Both Apply calls run inside one started transaction, and the values are
 * read back after the commit.
 */
using Autodesk.Revit.DB;
using CaltaRa.Revit.FramingExtensions4D.Classes.Mark;
using Xunit;

namespace Tests.FramingExtensions4D
{
    public class MarkParametersTests
    {
        [Fact]
        public void ApplyWritesTheFramingValuesTheMarkAndTheWoodGradeWhenAsked()
        {
            var document = new Document();
            var element = new Element(document);
            foreach (var name in new[] { "Framing", "Framing Layer", "Mark", "FM Wood Grade" })
            {
                element.AddParameter(name, StorageType.String);
            }

            var marks = new MarkParametersWithFramingLayer { Framing = "Wall 1", FramingLayer = "Core", Mark = "S12", WoodGrade = "C24" };
            using (var transaction = new Transaction(document, "Mark"))
            {
                transaction.Start();
                marks.Apply(element);
                // The first call passes no flag, so the wood grade parameter is still unset here;
                // only the second call, with true, writes it.
                Assert.Null(element.LookupParameter("FM Wood Grade").AsString());
                marks.Apply(element, true);
                transaction.Commit();
            }

            Assert.Equal("Wall 1", element.LookupParameter("Framing").AsString());
            Assert.Equal("Core", element.LookupParameter("Framing Layer").AsString());
            Assert.Equal("S12", element.LookupParameter("Mark").AsString());
            Assert.Equal("C24", element.LookupParameter("FM Wood Grade").AsString());
        }
    }
}
