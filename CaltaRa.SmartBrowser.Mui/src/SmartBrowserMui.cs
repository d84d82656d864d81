/*
 * Forwards localized string lookups and control text setup to Localization, passing this assembly
 * as the lookup assembly for strings.
 */
using System.Runtime.CompilerServices;
using Ac.Mui;
using System.Reflection;
using System.Windows.Forms;

namespace CaltaRa.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps this body from being inlined into a caller, so GetExecutingAssembly
        /// reports this assembly rather than the caller's.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return
                Localization.GetString(
                    Assembly.GetExecutingAssembly(),
                    mlCode,
                    defaultValue);
        }

        public static void SetControlsText(
            Control container)
        {
            Localization.SetControlsText(
                container);
        }
    }

    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
