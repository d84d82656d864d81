using System.Collections.Generic;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// One bool per sheathing layer: true where the configuration applies to that layer.
    /// </summary>
    public class UtilizedLayers
    {
        public List<bool> Layers { get; set; } = new List<bool>();

        /// <summary>
        /// Turns the layer set into its complement: every used layer becomes unused and the other
        /// way round.
        /// </summary>
        public void InverseUtilizedLayers()
        {
            for (int i = 0; i < Layers.Count; i++)
                Layers[i] = !Layers[i];
        }
    }
}
