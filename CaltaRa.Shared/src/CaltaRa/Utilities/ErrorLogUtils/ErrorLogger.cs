using System;
using System.Diagnostics;

namespace CaltaRa.Utilities.ErrorLogUtils
{
    public static class ErrorLogger
    {
        /// <summary>
        /// Writes the exception to the trace listeners. Never throws, because it is called inside
        /// catch blocks.
        /// </summary>
        public static void LogError(Exception e)
        {
            try
            {
                Trace.TraceError(e?.ToString());
            }
            catch
            {
                // A failing listener must not break the caller's error handling.
            }
        }
    }
}
