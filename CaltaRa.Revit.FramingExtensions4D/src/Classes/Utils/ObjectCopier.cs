using System.IO;
using System.Xml.Serialization;

namespace CaltaRa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ObjectCopier
    {
        /// <summary>
        /// Deep copy through an XmlSerializer round trip; null when the source is null or the type
        /// cannot be serialized.
        /// </summary>
        public static T CloneXML<T>(T source) where T : class
        {
            if (source == null)
            {
                return null;
            }

            try
            {
                var serializer = new XmlSerializer(typeof(T));
                using (var stream = new MemoryStream())
                {
                    serializer.Serialize(stream, source);
                    stream.Position = 0;
                    return (T)serializer.Deserialize(stream);
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
