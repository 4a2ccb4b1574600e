using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace JALLATIX.EIVS.CoreService.Utils
{
    /// <summary>
    /// Maps entities to and from the XML the platform exchanges. Written XML has no declaration and
    /// no namespace declarations, so that callers can place it inside their own messages.
    /// </summary>
    public static class Serializer
    {
        private static readonly XmlSerializerNamespaces NoNamespaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });

        public static string SerializeToXml<T>(T entity)
        {
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                new XmlSerializer(entity.GetType()).Serialize(writer, entity, NoNamespaces);
            }
            return builder.ToString();
        }

        /// <summary>The entities one after another inside an element named rootName.</summary>
        public static string SerializeToXml<T>(IEnumerable<T> entities, string rootName)
        {
            return "<" + rootName + ">" + string.Concat(entities.Select(e => SerializeToXml(e))) + "</" + rootName + ">";
        }

        public static T DeserializeToEntity<T>(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>The entity the node holds; default when there is no node.</summary>
        public static T DeserializeToEntity<T>(XmlNode node)
        {
            return node == null ? default(T) : (T)new XmlSerializer(typeof(T)).Deserialize(new XmlNodeReader(node));
        }

        /// <summary>One entity per child element of the node; an empty list when there is no node.</summary>
        public static List<T> DeserializeToList<T>(this XmlNode node)
        {
            return node == null ? new List<T>() : DeserializeToList<T>(node.ChildNodes);
        }

        public static List<T> DeserializeToList<T>(XmlNodeList nodes)
        {
            return nodes.OfType<XmlElement>().Select(n => DeserializeToEntity<T>(n)).ToList();
        }
    }
}
