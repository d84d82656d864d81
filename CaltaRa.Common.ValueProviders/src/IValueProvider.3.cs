/*
 * Three-input form of the value provider, mapping tItem, yItem and xItem to one TValue.
 */
namespace CaltaRa.Common.ValueProviders.Interfaces
{
    public interface IValueProvider <in T, in Y, in X, out TValue>
    {
        TValue Provide(T tItem, Y yItem, X xItem);
    }
}
