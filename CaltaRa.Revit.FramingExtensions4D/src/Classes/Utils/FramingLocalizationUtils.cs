using System.Reflection;
using System.Runtime.CompilerServices;
using Ac.Mui;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// Inlining is blocked so GetExecutingAssembly always reports this assembly, keeping lookups
        /// in this assembly's translation resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }
    }
}
