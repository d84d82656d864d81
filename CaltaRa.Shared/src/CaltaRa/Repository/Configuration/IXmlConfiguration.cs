namespace CaltaRa.Repository.Configuration
{
    /// <summary>
    /// A configuration kept as XML.
    /// </summary>
    public interface IXmlConfiguration
    {
    }
}
