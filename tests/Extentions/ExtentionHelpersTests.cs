/*
 * Checks the text forms of a radiator symbol info and a sort-mark view item. Also checks the
 * pseudo parameter infos built by AdditionalCalculatedParamInfoUtils, with the checks that
 * recognise their uids.
 */
using Autodesk.Revit.DB;
using CaltaRa.BimCore.Enums;
using CaltaRa.Revit.Extentions.Calculate.Heating;
using CaltaRa.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using CaltaRa.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using Xunit;

namespace Tests.Extentions
{
    public class ExtentionHelpersTests
    {
        [Fact]
        public void RadiatorAndSortMarkTexts()
        {
            var doc = new Document();
            var symbol = new FamilySymbol(doc, new Family(doc, "Radiator"), "600");
            var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3", CalculatedSortMarkId = "4" };

            // The symbol id is read from the symbol because the stub document numbers elements as
            // they are made; power 1200 and length 2 appear as given.
            Assert.Equal("symbolId=" + symbol.Id.IntegerValue + ";Power=1200;Length=2", new RadiatorSymbolInfo(symbol, 1200, 2).ToString());
            // The two Last values are left unset, and the expected text shows them as empty.
            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : 4, Last Calculated Index : ", item.ToString());
        }

        [Fact]
        public void BuildsThePseudoParametersAndRecognisesOnlyTheirIds()
        {
            var byConfiguration = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();

            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfiguration.Name);
            Assert.Equal("<Create New Shared Parameter>", createShared.Name);
            Assert.Equal("Sort Mark Number", sortMark.Name);
            Assert.Equal((ParameterSource.Shared, StorageType.Integer, true), (sortMark.Source, sortMark.ParamStorageType, sortMark.IsReadOnly));

            Assert.True(byConfiguration.Uid.IsByConfigParam());
            Assert.True(createShared.Uid.IsCreateSharedParamGuid());
            Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
            // A uid is expected to pass its own check: the create-shared uid fails the
            // by-configuration one.
            Assert.False(createShared.Uid.IsByConfigParam());
        }
    }
}
