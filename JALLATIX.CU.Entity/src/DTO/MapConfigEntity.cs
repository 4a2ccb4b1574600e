/*
 * Serializes a single pair of integers, Name and Value, as a "MapConfig" element.
 */
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 地图配置实体
    /// </summary>
    [Serializable]
    [XmlRoot("MapConfig")]
    public class MapConfigEntity
    {

        /// <summary>
        /// Name is an int, not a string, both here and in the XML.
        /// </summary>
        private int _name;
        [XmlElement("Name")]
        public int Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _value;
        [XmlElement("Value")]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
}
