using System;

namespace CaltaRa.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm
{
    /// <summary>
    /// Names the translation key, and the text to show without a translation, of a field's caption.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class LocalizedAttribute : Attribute
    {
        public LocalizedAttribute(string mlCode, string defaultValue)
        {
            MlCode = mlCode;
            DefaultValue = defaultValue;
        }

        public string MlCode { get; }

        public string DefaultValue { get; }
    }
}
