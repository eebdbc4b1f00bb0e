/*
 * Makes a dictionary that writes itself to XML and reads itself back through IXmlSerializable.
 * WriteXml writes one SerializableDictionary element per entry, holding a key element and a value
 * element whose content comes from an XmlSerializer for TKey or TValue. ReadXml walks the same
 * shape back, so the element names in both methods must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Ixdenex.bas.Helper
{
    //可以序列化的 SerializableDictionary 类
    [Serializable]
    public class SerializableDictionary<TKey, TValue>
        : Dictionary<TKey, TValue>, System.Xml.Serialization.IXmlSerializable
    {
        //将 Dictionary<TKey, TValue> 转换成 XML
        public void WriteXml(System.Xml.XmlWriter write)
        {
            XmlSerializer keySer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSer = new XmlSerializer(typeof(TValue));

            foreach (KeyValuePair<TKey, TValue> kv in this)
            {
                write.WriteStartElement("SerializableDictionary"); // <SerializableDictionary>

                write.WriteStartElement("key"); // <key>
                keySer.Serialize(write, kv.Key);
                write.WriteEndElement(); // </key>

                write.WriteStartElement("value"); // <value>
                valueSer.Serialize(write, kv.Value);
                write.WriteEndElement(); // </value>

                write.WriteEndElement(); // </SerializableDictionary>
            }
        }

        //从 XML 生成对象
        public void ReadXml(XmlReader reader)
        {
            bool wasEmpty = reader.IsEmptyElement;
            // Read moves past the wrapper's start tag. An empty wrapper such as <Dict/> has no
            // entries, so the method returns with the reader already past it.
            reader.Read();
            if (wasEmpty)
                return;


            XmlSerializer keySer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSer = new XmlSerializer(typeof(TValue));

            // The loop stops at the wrapper's end tag, which the last ReadEndElement then
            // consumes.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("SerializableDictionary");

                reader.ReadStartElement("key");
                TKey k = (TKey)keySer.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadStartElement("value");
                TValue v = (TValue)valueSer.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadEndElement();

                // Add throws on a duplicate key, including keys that were present before ReadXml
                // ran.
                this.Add(k, v);

                // MoveToContent skips whitespace and comments, so the loop test sees the next
                // element or the end tag.
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        // 返回 null （留给将来用）
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

    }

   

}
