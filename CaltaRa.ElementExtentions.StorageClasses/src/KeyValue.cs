/*
 * Declares KeyValue, a class with no members, so instances carry no data.
 */
namespace CaltaRa.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
