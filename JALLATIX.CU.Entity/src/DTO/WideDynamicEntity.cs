using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 宽动态参数信息类
    /// </summary>
    [Serializable]
    [XmlRoot("WideDynamic")]
    public class WideDynamicEntity
    {
        /// <summary>
        /// 宽动态模式
        /// </summary>
        [XmlElement("WideDynamicMode")]
        public virtual WideDynamicModeEnum WideDynamicMode { get; set; }

        /// <summary>
        /// 宽动态等级
        /// </summary>
        [XmlElement("WideDynamicLevel")]
        public virtual string WideDynamicLevel { get; set; }
    }
}
