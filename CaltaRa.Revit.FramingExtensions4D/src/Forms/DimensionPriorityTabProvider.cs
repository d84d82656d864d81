/*
 * Sets the side picture of the dimensioning-priority tab from the currently selected priority
 * entry. The constructor fixes both images to defaults. RefreshTabImages then rewrites only the
 * outer image, adding a two-letter code for the selected item type. The inner image is never
 * changed after construction.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Revit.FramingExtensions4D.Forms;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using CaltaRa.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";

            DisplayName = "Dimensioning Priority and Notes";

            TabOutterImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\DimensionPrioritySide.png";

            TabInnerImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\Tabs\DimensioningPriority.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string outterImage = "DimensionPrioritySide";

                try
                {
                    // List Find returns the first entry whose IsSelected is true. If several are
                    // selected, only the earliest one decides the image, and if none is selected
                    // the plain side picture is used.
                    var activePriority = settings.DimesnionPrioritys.Priority.Find(x=>x.IsSelected);

                    if (activePriority != null)
                    {
                        // Item types not listed here add no suffix, which gives
                        // "DimensionPrioritySide.png".
                        switch (activePriority.Item)
                        {
                            case DimensionableItemType.HostedElements: outterImage += "HE"; break;
                            case DimensionableItemType.Openings: outterImage += "OO"; break;
                            case DimensionableItemType.HostedMasses: outterImage += "WS"; break;
                            // Hosted steel elements reuse the "HE" code of hosted elements, so
                            // both selections show the same picture.
                            case DimensionableItemType.HostedSteelElements: outterImage += "HE"; break;

                            case DimensionableItemType.ClosedLoopHoles: outterImage += "HH"; break;
                            case DimensionableItemType.CutHole: outterImage += "PC"; break;
                            case DimensionableItemType.TotalDimenison: outterImage += "TD"; break;
                            case DimensionableItemType.CutOpeningByDepth: outterImage += "SC"; break;
                            case DimensionableItemType.CutOpeningNonStandart: outterImage += "NC"; break;

                            case DimensionableItemType.Rebar: outterImage += "RB"; break;
                        }

                    }
                }
                catch
                {

                }


                // This sits outside the inner try, so even if reading the priorities throws, the
                // outer image is still reset to the base name. For example, a selected Openings
                // entry gives ".../TabSide/DimensionPrioritySideOO.png".
                TabOutterImage = @"pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\Forms\Resources\Images\SM\TabSide\"+ outterImage + ".png";
            }
            catch
            {
            }
        }




    }
}
