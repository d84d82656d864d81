/*
 * Reads the display text of enum values from their Description attributes.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class EnumHellper
    {
        /// <summary>
        /// The member's [Description] text, else the member's name.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            // A combined flags value or an undefined number has no field of that name, so field is
            // null and the ToString text, such as "7", is returned.
            var field = value.GetType().GetField(value.ToString());
            var description = field?.GetCustomAttribute<DescriptionAttribute>();
            return description != null ? description.Description : value.ToString();
        }
    }
}
