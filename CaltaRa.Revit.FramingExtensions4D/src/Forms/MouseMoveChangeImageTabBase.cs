using CaltaRa.CommonControls.UI.TreeConfiguration.Classes;
using CaltaRa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace CaltaRa.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Tab whose images are built from a base path and a base image name: the inner image is the
    /// 2D picture and the outer image the 3D picture. Tabs built without actions cannot be added
    /// or removed.
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        public string BaseImagePath { get; set; }

        public string BaseImageName { get; set; }

        /// <summary>
        /// Builds both images from the current BaseImagePath and BaseImageName; call it again after
        /// changing them.
        /// </summary>
        public void SetDefaultImages()
        {
            TabInnerImage = BaseImagePath + BaseImageName + "_2D.png";
            TabOutterImage = BaseImagePath + BaseImageName + "_3D.png";
        }
    }
}
