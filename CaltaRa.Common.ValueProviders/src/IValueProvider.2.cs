/*
 * Maps two inputs to one result; variance permits wider input types and narrower results.
 */
namespace CaltaRa.Common.ValueProviders.Interfaces;

public interface IValueProvider<in T, in Y, out TValue>
{
    TValue Provide(T tItem, Y  yItem);
}
