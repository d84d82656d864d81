/*
 * Builds the inner picture name for the non-standard cuts tab from two settings. The first is the
 * positioning rule, adding "TL" or "NS" or nothing. The second is whether non-standard cuts are
 * joined, adding "J". The suffixes always appear in that order, so each combination maps to
 * exactly one file.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";

            TabOutterImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\NonStandartCutsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            
            
            try
            {
                string imageName = "NonStandartCuts";

                // The rule and the join flag are independent. For example, NoRule with
                // JoinNonStandartCuts true gives "NonStandartCutsNSJ.png", and any other rule
                // without joining gives "NonStandartCuts.png".
                if (settings.PositioningRule == DimensionPositioningRules.CommonDimensio)
                    imageName += "TL";
                else
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    imageName += "NS";

                if (settings.JoinNonStandartCuts)
                    imageName += "J";

                imageName += ".png";
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;
            }
            catch
            {
            }
        }
    }
}
