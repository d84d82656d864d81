using CaltaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace CaltaRa.Revit.FramingExtensions4D
{
    /// <summary>
    /// The host and the tool the add-in is working with; the add-in sets both fields before it
    /// opens a tool's windows.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public enum FrameHostType
        {
            WoodFraming,
            FloorFraming,
            RoofFraming
        }

        public enum ToolType
        {
            Wood,
            Steel,
            Concrete
        }

        public static FrameHostType FRAME_HOST_TYPE = FrameHostType.WoodFraming;

        public static ToolType ACTIVE_TOOL = ToolType.Wood;

        public static bool IsRoof()
        {
            return FRAME_HOST_TYPE == FrameHostType.RoofFraming;
        }

        public static bool IsSteelTool()
        {
            return ACTIVE_TOOL == ToolType.Steel;
        }

        public static bool IsConcreteTool()
        {
            return ACTIVE_TOOL == ToolType.Concrete;
        }

        /// <summary>
        /// The host caption put before "Framing": Wall, Floor or Roof.
        /// </summary>
        public static string GetFrameHostString()
        {
            switch (FRAME_HOST_TYPE)
            {
                case FrameHostType.FloorFraming:
                    return FramingLocalizationUtils.GetString("globalCaptionFloor", "Floor");
                case FrameHostType.RoofFraming:
                    return FramingLocalizationUtils.GetString("globalCaptionRoof", "Roof");
                default:
                    return FramingLocalizationUtils.GetString("globalCaptionWall", "Wall");
            }
        }
    }
}
