/*
 * Single-input value provider; IValueGeterAndSetter extends it to read a TValue from an item.
 */
namespace CaltaRa.Common.ValueProviders.Interfaces;

public interface IValueProvider<in T, out TValue>
{
    TValue Provide(T item);
}
