namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared {
    /// <summary>
    /// Image tab whose TAG, caption and image folder and name are given by the caller, for the
    /// pages that have no tab class of their own.
    /// </summary>
    public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase {

        public GenericMouseMoveChangeImageTabProviderBase(string tag, string displayName, string baseImagePath, string baseImageName) {
            TAG = tag;

            DisplayName = displayName;

            BaseImagePath = baseImagePath;
            BaseImageName = baseImageName;
            // The default images are built from the path and name, so this call comes last.
            SetDefaultImages();
        }
    }
}
