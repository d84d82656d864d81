/*
 * Composes the openings tab picture from three settings, appended in a fixed order. First comes
 * the positioning rule ("TL", "NS" or nothing). Next is whether openings are joined in one line
 * ("J"). Last is a size threshold that always adds either "DO" or "DC", so every name carries one
 * of those two endings.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";

            TabOutterImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\OpeningsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imageName = "Openings";

                if (settings.PositioningRule == DimensionPositioningRules.CommonDimensio)
                    imageName += "TL";
                else
                if (settings.PositioningRule == DimensionPositioningRules.NoRule)
                    imageName += "NS";

                if (settings.JoinOpeningsInOneLine)
                    imageName += "J";

                // The comparison is strict. A value of 5 gives "DO", while 4 or less gives "DC".
                // For example, CommonDimensio, joined, threshold 6 gives "OpeningsTLJDO.png".
                if (settings.CutIsOpeningIfBiggerThen > 4)
                    imageName += "DO";
                else
                    imageName += "DC";

                imageName += ".png";


                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;
            }
            catch
            {
            }
        }
    }
}
