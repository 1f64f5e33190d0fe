using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace DraneNex.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object serializationObject, string path)
        {
            var serializer = new XmlSerializer(serializationObject.GetType());
            using (var writer = new StreamWriter(path))
            {
                serializer.Serialize(writer, serializationObject);
            }
        }

        /// <summary>
        /// With useCanDeserializeToCheck, a file whose root does not belong to the type gives null
        /// instead of an InvalidOperationException.
        /// </summary>
        public static object DeserializeXml(Type serializationClass, string path, bool useCanDeserializeToCheck = false)
        {
            var serializer = new XmlSerializer(serializationClass);
            using (var reader = XmlReader.Create(path))
            {
                if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                {
                    return null;
                }
                return serializer.Deserialize(reader);
            }
        }
    }
}
