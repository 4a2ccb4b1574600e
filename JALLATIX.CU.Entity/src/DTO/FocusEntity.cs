using System;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 聚焦控制属性
    /// <summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot("FocusInfo")]
    public class FocusEntity
    {
        /// <summary>
        /// 聚焦模式：手动调焦/自动调焦(User manual | SystemAuto)
        /// </summary>
        [System.Xml.Serialization.XmlElement("FocusMode")]
        public virtual FocusModeEnum FocusMode { get; set; }

        /// <summary>
        /// 聚焦速度：若为自动调焦，该参数无效，该参数填0-7
        /// </summary>
        [System.Xml.Serialization.XmlElement("FocusSpeed")]
        public virtual string FocusSpeed { get; set; }

        /// <summary>
        /// 近焦限位值：若为自动调焦，该参数无效，该参数填0-65535
        /// </summary>
        [System.Xml.Serialization.XmlElement("NearLimit")]
        public virtual string NearLimit { get; set; }

        /// <summary>
        /// 远焦限位值：若为自动调焦，该参数无效，该参数填0-65535
        /// </summary>
        [System.Xml.Serialization.XmlElement("FarLimit")]
        public virtual string FarLimit { get; set; }
    }

}
