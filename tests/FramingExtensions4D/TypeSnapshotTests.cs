/*
 * Checks that a snapshot of a type missing from the current project matches on type name, family
 * name and UID alone: a differing width still matches, another name does not, and a null argument
 * returns false.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using Xunit;

namespace Tests.FramingExtensions4D
{
    public class TypeSnapshotTests
    {
        [Fact]
        public void AMissingTypeMatchesByNameFamilyAndIdOnly()
        {
            var snapshot = new OriginalTypeInfoNotFoundInCurrentProject(
                new CommonTypeInfoBase { TypeName = "2x4", TypeFamilyName = "Stud", TypeUID = "u1", Width = 1, Depth = 2 });

            // Width 9 against 1, and an unset depth, make no difference.
            Assert.True(snapshot.IsEqaulTo(new SerializedType { TypeName = "2x4", TypeFamilyName = "Stud", TypeUID = "u1", Width = 9 }));
            Assert.False(snapshot.IsEqaulTo(new CommonTypeInfoBase { TypeName = "2x6", TypeFamilyName = "Stud", TypeUID = "u1" }));
            Assert.False(snapshot.IsEqaulTo((CommonTypeInfoBase)null));
        }
    }
}
