using CaltaRa.Common.ValueProviders.Interfaces;

namespace CaltaRa.Common.ValueProviders.Implementations;

/// <summary>
/// Provides the value it was made with, every time.
/// </summary>
public class QuickProvider<T> : IProvider<T>
{
    private readonly T _value;

    public QuickProvider(T value)
    {
        _value = value;
    }

    public T Provide()
    {
        return _value;
    }
}
