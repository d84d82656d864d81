namespace CaltaRa.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Интерфейс получателя и установщика параметра
    /// <typeparam name="T">Элемент, который обрабатывается</typeparam>
    /// <typeparam name="TSource">Объект, из которого берется первоначальное значение</typeparam>
    /// <typeparam name="TValue">Преобразованное значение из первоначального источника</typeparam>
    /// </summary>
    public interface IValueGeterAndSetter<T, TSource, TValue>
        : IValueProvider<T, TValue>, IValueSetter<T, TValue>
    {
        /// <summary>
        /// Supplies the raw TSource read from the item; the inherited Provide must turn that into
        /// TValue. Both Provide and SetValue come from the base interfaces with the same T and
        /// TValue.
        /// </summary>
        IValueProvider<T, TSource> ParameterProvider { get; set; }
    }
}
