using System.Reflection;

namespace CaltaRa.Utilities
{
    public static class PropertyCopyExtensions
    {
        /// <summary>
        /// Copies every public read/write instance property of TBase from source to target;
        /// properties only TDerived declares keep their values.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(this TBase source, TDerived target)
            where TDerived : TBase
        {
            foreach (var property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(target, property.GetValue(source));
                }
            }
        }
    }
}
