/*
 * Composes the standard cuts tab picture from the positioning rule and two join flags. The rule
 * suffix comes first. Then one join suffix follows, where joining all cuts outranks joining only
 * standard cuts.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";

            TabOutterImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\StandartCutsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imageName = "StandartCuts";

                if (settings.PositioningRule == DimensionPositioningRules.CommonDimensio)
                    imageName += "TL";
                else
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    imageName += "NS";

                // When JoinStandartAndNonStandartCuts is true, JoinStandartCuts is not checked at
                // all. For example, NoRule with both flags set gives "StandartCutsNSJALL.png", and
                // CommonDimensio with only JoinStandartCuts gives "StandartCutsTLJ.png".
                if (settings.JoinStandartAndNonStandartCuts)
                {
                    imageName += "JALL";
                }
                else
                if (settings.JoinStandartCuts)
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
