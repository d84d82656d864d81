/*
 * Tab view model for point end faces: it passes its weak add, remove, can-add and can-remove
 * delegates to MouseMoveChangeImageTabBase, then sets its tag and inner image in the constructor.
 */
using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs {
  public class PointEndFacesTab : MouseMoveChangeImageTabBase {
    [System.Runtime.InteropServices.DllImport("gdi32.dll")]
    public static extern bool DeleteObject(System.IntPtr hObject);

    public PointEndFacesTab(
      WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
      WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
      WeakFunc<bool> canAddTab,
      WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab) {
      TAG = "PointEndFacesTab";
      // The image path is a WPF pack URI into this assembly's resources; only the file name is
      // localized, and the folder part stays fixed.
      TabInnerImage = "pack://application:,,,/CaltaRa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
      }
  }
}
