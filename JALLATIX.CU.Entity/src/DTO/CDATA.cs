/*
 * Wraps a string so XML serialization writes it as a CDATA section and reads it back, removing one
 * CDATA wrapper if the text holds one; implicit conversions let it stand in for a string.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    public class CDATA : IXmlSerializable
    {
        private string _value;

        public CDATA()
        {
        }

        public CDATA(string value)
        {
            _value = value;
        }

        public string Value
        {
            get
            {
                return _value;
            }
        }

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return (null);
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            string text = reader.ReadElementContentAsString();

            int detect1 = text.IndexOf("<![CDATA[");
            int detect2 = text.LastIndexOf("]]>");

            // The 9 is the length of "<![CDATA["; for "<![CDATA[ab]]>", detect1 is 0 and detect2
            // is 11, giving Substring(9, 2) = "ab".
            if (detect1 != -1 && detect2 != -1 && detect2 >= detect1 + 9)
            {
                _value = text.Substring(detect1 + 9, detect2 - detect1 - 9);
            }
            else
            {
                _value = text;
            }
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            // Splits each "]]>" across two sections, so it cannot close the section early, since
            // WriteRaw does no escaping.
            string content = _value == null ? null : _value.Replace("]]>", "]]]]><![CDATA[>");
            writer.WriteRaw(string.Format("<![CDATA[{0}]]>", content));
        }

        public override string ToString()
        {
            return _value;
        }

        public static implicit operator string(CDATA element)
        {
            // A null wrapper converts to null.
            return element == null ? null : element._value;
        }

        public static implicit operator CDATA(string text)
        {
            return new CDATA(text);
        }
    }
}
