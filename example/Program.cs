/*
 * Runs the add-ins from a console against one document. It builds the document with a selected
 * grid instance, a beam on a 12.5 ft line and a dimension type. It then runs the Truss RT command
 * and passes three failure sets to the warning preprocessor. Next it measures and marks the beam
 * inside one transaction, prints two settings trees and translates a form's controls. After each
 * step it reads values back and prints them, so the output shows what the add-ins changed.
 * Measuring and marking must stay between Start and Commit, because they change the document.
 */
using System;
using System.Linq;
using WinForms = System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using CaltaRa.ElementExtentions;
using CaltaRa.Revit.Extentions.Forms;
using CaltaRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using CaltaRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using CaltaRa.Revit.FramingDimensioning.DataAccess.Repositories;
using CaltaRa.Revit.FramingExtensions4D.Classes.Mark;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using CaltaRa.Revit.TrussRT;
using CaltaRa.SmartBrowser.Mui;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;

namespace Example
{
    /// <summary>
    /// Does Revit's part, on a stand-in document: opens it with a few elements, runs the add-ins'
    /// commands and the calls their windows make, and prints each result.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var doc = new Document();
            // Sets the document's active view before any command or measurer runs.
            doc.ActiveView = new View(doc, "Level 1");
            var uiDoc = new UIDocument(doc);

            // A selected 3D grid, a beam on a location line and a dimension type.
            var grid = new FamilyInstance(doc, new FamilySymbol(doc, new Family(doc, "3D Web Generic Right"), "Standard"));
            // Both parameters are created empty. The printout reads them back with AsInteger and
            // AsString, which match these storage types.
            grid.AddParameter("Auto", StorageType.Integer);
            grid.AddParameter("Truss Mode", StorageType.String);
            var beam = new FamilyInstance(doc, new FamilySymbol(doc, new Family(doc, "Timber Beam"), "45x195"));
            // A bound line along X from the origin to 12.5. CreateBound rejects coincident points,
            // so the two ends must differ.
            beam.Location = new LocationCurve(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(12.5, 0, 0)));
            // The same four names are read back after the marks are applied.
            foreach (var name in new[] { "Mark", "FM Wood Grade", "Framing", "Framing Layer" })
            {
                beam.AddParameter(name, StorageType.String);
            }
            var dimensionType = new DimensionType(doc, "Linear - 2.5mm Arial");
            // Only the grid is selected; the beam is passed to the measurer directly.
            uiDoc.Selection.SetElementIds(new[] { grid.Id });

            // Revit runs the Truss RT command with its journal data.
            var commandData = new ExternalCommandData { Application = new UIApplication(uiDoc) };
            commandData.JournalData["Auto"] = "True";
            // The journal key is TrussMode without a space, while the grid parameter is named
            // Truss Mode.
            commandData.JournalData["TrussMode"] = "Scissor";
            // Execute takes message by ref, so it needs a variable, which starts as null here.
            string message = null;
            var result = new Core().Execute(commandData, ref message, new ElementSet());
            Console.WriteLine($"Truss RT: {result}; grid Auto = {grid.LookupParameter("Auto").AsInteger()}, Truss Mode = {grid.LookupParameter("Truss Mode").AsString()}");

            // Revit hands the failures of a commit to the preprocessor.
            var swallower = new CantReplaceWarningSwallower();
            // Three cases follow: a set holding the CannotMakeTypeCB failure, a failure with a
            // fresh id offering three resolution types, and an empty set. Each line prints what
            // PreprocessFailures returned.
            Console.WriteLine("Failures 'cannot make type': " + swallower.PreprocessFailures(new FailuresAccessor(new[] { new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB) })));
            Console.WriteLine("Failures tried three times: " + swallower.PreprocessFailures(new FailuresAccessor(new[] { new FailureMessageAccessor(new FailureDefinitionId(Guid.NewGuid()), FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.FixElements) })));
            Console.WriteLine("No failures: " + swallower.PreprocessFailures(new FailuresAccessor(new FailureMessageAccessor[0])));

            // Leaving the using block disposes the transaction, which also ends it when a step
            // throws before Commit.
            using (var transaction = new Transaction(doc, "Example"))
            {
                transaction.Start();

                // Measuring runs inside the started transaction, because creating a dimension
                // changes the document. The last constructor argument is null.
                var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), new ElementMeasureRule { DimensionType = dimensionType }, new DimensionTypesRepository(doc), null);
                // Single throws unless Measure yields exactly one dimension for this beam.
                var dimension = measurer.Measure(beam).Single();
                // Value is printed as feet, Revit's internal length unit.
                Console.WriteLine($"Dimension of the beam: {dimension.Value} ft, type '{dimension.DimensionType.Name}', view '{dimension.View.Name}'");

                new MarkParametersWithFramingLayer { Mark = "B1", WoodGrade = "C24", Framing = "Wall Framing", FramingLayer = "Layer 1" }.Apply(beam, true);
                Console.WriteLine("Marks on the beam: " + string.Join(", ", new[] { "Mark", "FM Wood Grade", "Framing", "Framing Layer" }.Select(n => n + " = " + beam.LookupParameter(n).AsString())));

                // Without Commit, disposal would discard the dimension and the marks written
                // above.
                transaction.Commit();
            }

            // The settings windows' trees.
            var sas = new SmartAssembliesSettingsVM();
            // The tree is built from sas, so the change to sas below can show up in the tab's
            // image.
            var smartAssembliesTree = new SmartAssembliesTreeWindowVM(sas);
            PrintTree("Smart Assemblies settings", smartAssembliesTree);
            // Single throws unless the first node holds exactly one DimensioningRulesTabProvider.
            var rulesTab = smartAssembliesTree.TreeNodes[0].TabsProvider.OfType<DimensioningRulesTabProvider>().Single();
            Console.WriteLine("  Dimensioning rules image: " + rulesTab.TabInnerImage);
            // The settings object is changed, not the tab, so the second printout shows whether
            // the tab follows its settings.
            sas.PositioningRule = DimensionPositioningRules.NoRule;
            Console.WriteLine("  after 'no rule': " + rulesTab.TabInnerImage);

            var sheathing = new SheathingConfigurationVM();
            var sheathingTree = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(sheathing);
            PrintTree("Sheathing settings", sheathingTree);
            sheathing.SetVisibilitySettings(new SheathingConfigurationVM.VisibilitySettings { IsSheathingLayoutVisible = true, IsOuterSheathingVisible = true });
            // Lists only nodes whose IsVisible is true, each with its visible tabs in brackets.
            Console.WriteLine("  after showing the outer sheathing layout only: " + string.Join(", ", sheathingTree.TreeNodes.Where(n => n.IsVisible).Select(n => n.Caption + " [" + string.Join(", ", n.TabsProvider.OfType<TreeViewTabProviderBase>().Where(t => t.IsVisible).Select(t => t.DisplayName)) + "]")));

            // The smart browser translates its form's controls.
            using (var form = new BrowserForm())
            {
                // The controls sit inside a panel, so the printout shows what SetControlsText did
                // to nested controls. Two of them carry their own names as text; the status label
                // does not.
                var panel = new WinForms.Panel();
                panel.Controls.Add(new WinForms.Label { Name = "labelTitle", Text = "labelTitle" });
                panel.Controls.Add(new WinForms.Button { Name = "buttonOk", Text = "buttonOk" });
                panel.Controls.Add(new WinForms.Label { Name = "labelStatus", Text = "Ready" });
                form.Controls.Add(panel);
                SmartBrowserMui.SetControlsText(form);
                Console.WriteLine("Smart browser form: " + string.Join(", ", panel.Controls.Cast<WinForms.Control>().Select(c => c.Name + " = '" + c.Text + "'")));
            }
        }

        /// <summary>
        /// A form of the smart browser's caller: its controls are translated from the caller's
        /// assembly, this one.
        /// </summary>
        private class BrowserForm : WinForms.Form
        {
        }

        /// <summary>
        /// Takes the base TreeWindowVM, so it can print either tree window view model.
        /// </summary>
        private static void PrintTree(string title, TreeWindowVM tree)
        {
            Console.WriteLine(title + ":");
            foreach (var node in tree.TreeNodes)
            {
                // Hidden nodes are still listed, marked "(hidden)". Tabs not derived from
                // TreeViewTabProviderBase are left out, since only that type has a DisplayName
                // here.
                Console.WriteLine($"  {node.Caption}{(node.IsVisible ? "" : " (hidden)")}: {string.Join(", ", node.TabsProvider.OfType<TreeViewTabProviderBase>().Select(t => t.DisplayName))}");
            }
        }
    }
}
