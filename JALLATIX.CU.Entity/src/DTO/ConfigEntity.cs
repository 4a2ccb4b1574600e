/*
 * Carries a module's configuration as a Content XML document: a module name, a count, and a
 * ConfigList whose items are ConfigInfo elements, each holding a name, type and value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 实体类
    /// </summary>
     [Serializable]
    [XmlRoot("Content")]
    public class ConfigEntity : EntityBase
    {
        /// <summary>
        /// Set independently of ConfigList; nothing in this class keeps it equal to the list's
        /// count.
        /// </summary>
        private int configNumber;
        /// <summary>
        /// 配置数量
        /// </summary> 
        [XmlElement("ConfigNumber")]
        public int ConfigNumber
        {
            get { return configNumber; }
            set { configNumber = value; }
        }

        private string moduleName;
        /// <summary>
        /// 模块名称
        /// </summary>
        [XmlElement("ModuleName")]
        public string ModuleName
        {
            get { return moduleName; }
            set { moduleName = value; }
        }

        /// <summary>
        /// XmlArrayItem names each entry ConfigInfo inside ConfigList. The list is null when that
        /// element is absent.
        /// </summary>
        private List<ConfigInfo> configList;
        /// <summary>
        /// 配置列表
        /// </summary>
        [XmlArrayItem("ConfigInfo")]
        [XmlArray("ConfigList")]
        public List<ConfigInfo> ConfigList
        {
            get { return configList; }
            set { configList = value; }
        }
      
    }
}
