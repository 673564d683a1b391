/*
 * Keeps string settings in a key-value map that can be written to XML and read back. HelperLibrary
 * wraps a SerializableDictionary of strings with overwrite-on-add and lookup, and the dictionary
 * implements IXmlSerializable, writing an i element of k and v pairs whose contents come from
 * XmlSerializer for the key and value types.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml.Schema;

namespace Shared.Legacy.Data
{
    public class HelperLibrary
    {
        public SerializableDictionary<string, string> Library = new SerializableDictionary<string, string>();

        public HelperLibrary()
        {
        }

        /// <summary>
        /// Adding an existing key replaces its value instead of throwing, as Dictionary.Add would.
        /// </summary>
        public void Add(string key, string value)
        {
            if (this.Library.ContainsKey(key))
            {
                this.Library[key] = value;
            }
            else
            {
                this.Library.Add(key, value);
            }
        }

        public string Get(string key)
        {
            string Answer = "";
            // TryGetValue sets Answer to the type default when the key is missing, so a missing
            // key returns null rather than the initial value.
            this.Library.TryGetValue(key, out Answer);
            return Answer;
        }

        public void Clear()
        {
            this.Library.Clear();
        }
    }

    // allows library to be serialized to store in preferences

    [XmlRoot("dictionary")]
    public class SerializableDictionary<TKey, TValue>
        : Dictionary<TKey, TValue>, IXmlSerializable
    {
        #region IXmlSerializable Members
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            // An empty root element holds no pairs, so reading stops right after stepping past it.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty)
                return;

            reader.MoveToContent();
            bool innerWasEmpty = reader.IsEmptyElement;
            reader.ReadStartElement("i");

            // Loops over k and v pairs until the closing tag; each key and value is parsed by its
            // own XmlSerializer, and a duplicate key makes Add throw.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("k");
                TKey key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadStartElement("v");
                TValue value = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();

                this.Add(key, value);

                reader.MoveToContent();
            }
            reader.ReadEndElement();
            if (!innerWasEmpty)
                reader.ReadEndElement();
        }

        /// <summary>
        /// For a string map holding a mapped to 1, this writes
        /// &lt;i&gt;&lt;k&gt;&lt;string&gt;a&lt;/string&gt;&lt;/k&gt;&lt;v&gt;&lt;string&gt;1&lt;/string&gt;&lt;/v&gt;&lt;/i&gt;
        /// inside the root element.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            writer.WriteStartElement("i");

            foreach (TKey key in this.Keys)
            {
                writer.WriteStartElement("k");
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();

                writer.WriteStartElement("v");
                TValue value = this[key];
                valueSerializer.Serialize(writer, value);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }
        #endregion
    }
}
