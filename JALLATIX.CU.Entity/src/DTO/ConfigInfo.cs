/*
 * Represents one configuration entry as three strings: name, type and value. Inside ConfigEntity
 * the element name comes from its XmlArrayItem, so the XmlRoot here only takes effect when a
 * ConfigInfo is serialized on its own.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 实体类
    /// </summary>
    [Serializable]
    [XmlRoot("ConfigInfo")]
    public class ConfigInfo
    {
        private string configName;
        /// <summary>
        /// 配置名称
        /// </summary>
        [XmlElement("ConfigName")]
        public string ConfigName
        {
            get { return configName; }
            set { configName = value; }
        }

        private string configType;
        /// <summary>
        /// 配置类型
        /// </summary>
        [XmlElement("ConfigType")]
        public string ConfigType
        {
            get { return configType; }
            set { configType = value; }
        }

        /// <summary>
        /// The value is kept as text whatever ConfigType says; no conversion happens in this class.
        /// </summary>
        private string configValue;
        /// <summary>
        /// 配置值
        /// </summary>
        [XmlElement("ConfigValue")]
        public string ConfigValue
        {
            get { return configValue; }
            set { configValue = value; }
        }
      
    }
}
