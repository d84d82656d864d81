using System.Diagnostics;

namespace Ac.Mui
{
    public static class MuiProgress
    {
        /// <summary>
        /// Reports a progress or status text to the trace listeners.
        /// </summary>
        public static void Status(string text)
        {
            Trace.WriteLine(text, "Status");
        }
    }
}
