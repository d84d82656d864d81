/*
 * Reduces a Revit assembly view type to one of three axis pairs, or INVALID. The detail-section
 * and plan-detail checks run first, then a switch handles the panel views.
 */
using CaltaRa.Revit.FramingExtensions4D.Classes.WorkShop;

namespace CaltaRa.Revit.SmartAssemblies.TMP
{
    public static class ViewTypeAbstarctUtilities
    {
        public static ViewTypeAbstarct GetViewPosition (RevitAssemblyViewType assViewType)
        {
            // Order matters: if a view type satisfied more than one of these checks, the earliest
            // match decides the result.
            if (assViewType.IsDetailSectionA ())///front -back
            {
                return ViewTypeAbstarct.FrontBack;
            }

            if (assViewType.IsDetailSectionB ())///Left - right
            {
                return ViewTypeAbstarct.LeftRight;
            }

            if (assViewType.IsPlanDetail ())///Top - bottom
            {
                return ViewTypeAbstarct.TopBottom;
            }

            // Reached only when none of the three checks matched; each pair of opposite panels
            // maps to the same axis pair.
            switch (assViewType)
            {
                case CaltaRa.Revit.FramingExtensions4D.Classes.WorkShop.RevitAssemblyViewType.FrontPanel:
                case CaltaRa.Revit.FramingExtensions4D.Classes.WorkShop.RevitAssemblyViewType.BackPanel:
                    return ViewTypeAbstarct.FrontBack;

                case CaltaRa.Revit.FramingExtensions4D.Classes.WorkShop.RevitAssemblyViewType.TopPanel:
                case CaltaRa.Revit.FramingExtensions4D.Classes.WorkShop.RevitAssemblyViewType.BottomPanel:
                    return ViewTypeAbstarct.TopBottom;

                case CaltaRa.Revit.FramingExtensions4D.Classes.WorkShop.RevitAssemblyViewType.LeftPanel:
                case CaltaRa.Revit.FramingExtensions4D.Classes.WorkShop.RevitAssemblyViewType.RightPanel:
                    return ViewTypeAbstarct.LeftRight;
            }

            // Any other view type falls through to INVALID instead of throwing.
            return ViewTypeAbstarct.INVALID;
        }
    }
}
