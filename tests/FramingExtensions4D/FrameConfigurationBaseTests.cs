/*
 * Tests FrameConfigurationBase's None item and an XML round trip of a smart-walls item through
 * XmlSerializer.
 */
using System.IO;
using System.Xml.Serialization;
using Ac.Revit.Framing4D.UI.ViewModels;
using Autodesk.Revit.DB.Structure;
using CaltaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using Xunit;

namespace Tests.FramingExtensions4D
{
    public class FrameConfigurationBaseTests
    {
        [Fact]
        public void NoneIsTheNoneItemWithGuidMinusOne()
        {
            var none = FrameConfigurationBase.GetNone();

            Assert.Equal("None", none.Name);
            Assert.Equal("-1", none.Guid);
            Assert.Equal(Config.ConfigurationType.NONE, none.Ct);
            Assert.Equal("None", none.DisplayName);
        }

        [Fact]
        public void XmlRoundTripKeepsTheItemAndDropsDisplayNameAndThickness()
        {
            // The material goes in as an int and comes back as a StructuralMaterialType.
            var item = new FrameConfigurationBaseSmartWalls("Stud 2x4", "g-1", Config.ConfigurationType.WoodLog,
                (int)StructuralMaterialType.Steel, 0.5) { DisplayName = "Shown" };
            var serializer = new XmlSerializer(typeof(FrameConfigurationBaseSmartWalls));
            var text = new StringWriter();
            serializer.Serialize(text, item);

            var copy = (FrameConfigurationBaseSmartWalls)serializer.Deserialize(new StringReader(text.ToString()));

            // The copy's DisplayName falls back to Name and its ThicknessApi to -1, though 0.5 was
            // passed, so neither is expected to be written to the XML.
            Assert.Equal("Shown", item.DisplayName);
            Assert.Equal("Stud 2x4", copy.Name);
            Assert.Equal("g-1", copy.Guid);
            Assert.Equal(Config.ConfigurationType.WoodLog, copy.Ct);
            Assert.Equal(StructuralMaterialType.Steel, copy.StrMaterialType);
            Assert.Equal("Stud 2x4", copy.DisplayName);
            Assert.Equal(-1, copy.ThicknessApi);
        }
    }
}
