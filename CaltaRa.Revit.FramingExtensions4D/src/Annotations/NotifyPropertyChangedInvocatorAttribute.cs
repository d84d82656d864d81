using System;

namespace CaltaRa.Revit.FramingExtensions4D.Annotations
{
    /// <summary>
    /// Marks a method that raises PropertyChanged for the property named by its argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        public NotifyPropertyChangedInvocatorAttribute()
        {
        }
    }
}
