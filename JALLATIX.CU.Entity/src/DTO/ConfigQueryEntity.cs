/*
 * Request body for looking up configuration by type and item name, serialized under a Content
 * root. A property left null is omitted from the XML, since XmlSerializer skips null string
 * elements.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 实体类
    /// </summary>
     [Serializable]
    [XmlRoot("Content")]
    public class ConfigQueryEntity
    {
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

        private string configName;
        /// <summary>
        /// 配置项名称
        /// </summary> 
        [XmlElement("ConfigName")]
        public string ConfigName
        {
            get { return configName; }
            set { configName = value; }
        }
      
    }
}
