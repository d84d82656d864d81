namespace CaltaRa.Common.ValueProviders.Interfaces;

/// <summary>
/// Интерфейс для установки параметра
/// </summary>
/// <typeparam name="T">Элемент, который обрабатывается</typeparam>
/// <typeparam name="TValue">Значение, которое устанавливается</typeparam>
public interface IValueSetter<in T, in TValue>
{
    /// <summary>
    /// Returns a success flag rather than throwing, so callers must check the result.
    /// </summary>
    bool SetValue(T item, TValue value);
}
