/*
 * Picks the inner tab picture for the common-dimensioning tab from the main-element side
 * priorities. The picture name grows one letter per enabled side, in the order F, S, B. An
 * exception anywhere leaves the previous inner image in place.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";

            DisplayName = "Common Dimensioning in View";

            TabOutterImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\CommonDimensioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imageName = "CommonDimensioning";

                // The three checks are independent, so any mix of sides can be named. For example,
                // Front() and Back() true with Side() false gives "CommonDimensioningFB.png", and
                // all false gives "CommonDimensioning.png".
                if (settings.MainElementPriorities.Front())
                    imageName += "F";

                if (settings.MainElementPriorities.Side())
                    imageName += "S";

                if (settings.MainElementPriorities.Back())
                    imageName += "B";

                imageName += ".png";
               
                // The inner image is a relative path, while the outer image set in the constructor
                // is a pack URI.
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;
            }
            catch
            {
            }
        }
    }
}
