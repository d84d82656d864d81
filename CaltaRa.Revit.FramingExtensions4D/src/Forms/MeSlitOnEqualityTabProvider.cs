/*
 * Switches the inner picture of the split-on-equality tab between two files, based on one flag of
 * the main-element split settings. The outer picture is fixed in the constructor and shared in
 * name with the joint-dimensions images.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";

            TabOutterImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\JointDimensionsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imageName = "JointDimensions";
                
                // True gives "JointDimensionsJ.png" and false gives "JointDimensions.png". If
                // MainElementSplitOnEquality is null, the exception is swallowed and the image
                // stays unchanged.
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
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
