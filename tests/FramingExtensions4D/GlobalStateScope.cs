using System;
using CaltaRa.Revit.FramingExtensions4D;

namespace Tests.FramingExtensions4D
{
    /// <summary>
    /// Sets the add-in's global host, tool and OPEN_ALL_TREE for a test and puts the defaults back
    /// afterwards. Test classes that use it share the "GlobalState" collection, so they never run
    /// side by side.
    /// </summary>
    public abstract class GlobalStateScope : IDisposable
    {
        protected static void SetHost(GLOBAL_STATE.FrameHostType host, GLOBAL_STATE.ToolType tool = GLOBAL_STATE.ToolType.Wood, bool openAllTree = false)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.ACTIVE_TOOL = tool;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = openAllTree;
        }

        public void Dispose()
        {
            SetHost(GLOBAL_STATE.FrameHostType.WoodFraming);
        }
    }
}
