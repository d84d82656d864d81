/*
 * Chooses the inner picture of the dimensioning-rules tab from the single positioning rule in the
 * settings. CommonDimensio adds "TL" and NoRule adds "NS". Any other rule keeps the plain
 * "DimensioningRules.png".
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";

            TabOutterImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimensioningRulesSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imageName = "DimensioningRules";

                // Both tests compare the same field, so at most one suffix is ever added, even
                // though they are separate ifs.
                if (settings.PositioningRule == DimensionPositioningRules.CommonDimensio)
                    imageName += "TL";

                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    imageName += "NS";



                imageName += ".png";

                // Any exception before this line leaves TabInnerImage as it was, which is null
                // until the first successful refresh.
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;
            }
            catch
            {
            }
        }
    }
}
