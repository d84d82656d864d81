namespace CaltaRa.Repository.Configuration
{
    /// <summary>
    /// An XML configuration of type T that is stored and loaded.
    /// </summary>
    public interface IXmlConfigurationWithPersistance<T>
    {
    }
}
