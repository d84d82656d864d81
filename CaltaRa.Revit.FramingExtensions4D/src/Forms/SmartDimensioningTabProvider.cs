/*
 * Tab provider for the smart-dimensions node, whose caption comes from localized text. Both
 * pictures are fixed at construction.
 */
using System.Text;
using Ac.Mui;
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";
            
            // The caption is looked up by key at construction time, so a later language change
            // does not update this tab.
            DisplayName = Localization.GetString("globalCaptionSmartDimensions");

            TabOutterImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\SmartDimensionsSide.png";
            TabInnerImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// Has an empty body, so the window's reflective refresh finds this public method, calls
        /// it, and nothing changes.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
        }
    }

}
