using System;

namespace CaltaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Carries the new visibility settings of a part or sheathing configuration to the tree.
    /// </summary>
    public class VisibilityChangedEventArgs<TVisibilitySettings> : EventArgs
    {
        public VisibilityChangedEventArgs(TVisibilitySettings visibilitySettings)
        {
            VisibilitySettings = visibilitySettings;
        }

        public TVisibilitySettings VisibilitySettings { get; }
    }
}
