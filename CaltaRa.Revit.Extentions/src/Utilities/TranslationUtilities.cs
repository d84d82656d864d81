using System.Reflection;
using System.Runtime.CompilerServices;
using Ac.Mui;

namespace CaltaRa.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// Inlining is blocked so GetExecutingAssembly always reports this assembly, keeping lookups
        /// in this assembly's translation resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string key, string defaultText)
        {
            return
                Localization.GetString(
                    Assembly.GetExecutingAssembly(),
                    key,
                    defaultText);
        }
    }
}
