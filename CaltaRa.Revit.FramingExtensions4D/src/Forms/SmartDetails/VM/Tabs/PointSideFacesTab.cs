/*
 * Tab view model for point side faces, built like the end-faces tab: the weak delegates go to
 * MouseMoveChangeImageTabBase, and the constructor sets the tag and inner image.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs {
  public class PointSideFacesTab : MouseMoveChangeImageTabBase {
    [System.Runtime.InteropServices.DllImport("gdi32.dll")]
    public static extern bool DeleteObject(System.IntPtr hObject);

    public PointSideFacesTab(
      WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
      WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
      WeakFunc<bool> canAddTab,
      WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
      TAG = "PointSideFacesTab";
      // Only the file name passes through LocalizedFileNameProvider; the pack URI prefix that
      // points at this assembly's tab images stays fixed.
      TabInnerImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
      }
  }
}
