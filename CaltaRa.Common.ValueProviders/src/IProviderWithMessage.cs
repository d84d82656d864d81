namespace CaltaRa.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Интерфейс Провайдера с сообщением
    /// </summary>
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        /// <summary>
        /// Сообщение
        /// </summary>
        string Message { get; set; }
    }
}
