using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>
    /// Translated texts. Each assembly carries its own table, the embedded resource
    /// "&lt;AssemblyName&gt;.Resources.Translations".
    /// </summary>
    public static class Localization
    {
        private static readonly ConcurrentDictionary<Assembly, ResourceManager> Tables =
            new ConcurrentDictionary<Assembly, ResourceManager>();

        /// <summary>
        /// The text of mlCode for the current UI culture from the assembly's table; defaultValue
        /// when the assembly has no table or the table has no such text.
        /// </summary>
        public static string GetString(Assembly assembly, string mlCode, string defaultValue)
        {
            var table = Tables.GetOrAdd(assembly, CreateTable);
            return table?.GetString(mlCode, CultureInfo.CurrentUICulture) ?? defaultValue;
        }

        /// <summary>
        /// Looks mlCode up in the calling assembly's table. Inlining is blocked so that the
        /// calling assembly is the caller's, not this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return GetString(Assembly.GetCallingAssembly(), mlCode, defaultValue);
        }

        /// <summary>
        /// Sets the Text of every control inside container, nested ones too, to the translation
        /// of the control's Name from the container type's assembly; a control without a
        /// translation keeps its Text.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetControlsText(container, container.GetType().Assembly);
        }

        private static void SetControlsText(Control parent, Assembly assembly)
        {
            foreach (Control control in parent.Controls)
            {
                var text = GetString(assembly, control.Name, null);
                if (text != null)
                {
                    control.Text = text;
                }

                SetControlsText(control, assembly);
            }
        }

        private static ResourceManager CreateTable(Assembly assembly)
        {
            var baseName = assembly.GetName().Name + ".Resources.Translations";
            if (assembly.GetManifestResourceInfo(baseName + ".resources") == null)
            {
                return null;
            }

            return new ResourceManager(baseName, assembly);
        }
    }
}
