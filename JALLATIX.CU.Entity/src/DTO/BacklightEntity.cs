/*
 * Holds a camera's backlight compensation settings for XML exchange under a BacklightInfo root,
 * with the mode as an enum element and the per-region strength as one string element. Both
 * properties are virtual and pass straight through to private fields with no checks.
 */
using System;
using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;


namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 背光补偿实体
    /// </summary>
    [Serializable]
    [XmlRoot("BacklightInfo")]
    public class BacklightEntity
    {
        private BacklightModeEnum m_backLightMode;
        /// <summary>
        /// 背光模式
        /// </summary>
        [XmlElement("BacklightMode")]
        public virtual BacklightModeEnum BacklightMode
        {
            get { return m_backLightMode; }
            set { m_backLightMode = value; }
        }

        /// <summary>
        /// The string is stored as given; nothing here splits it by region or checks its
        /// separators.
        /// </summary>
        private string m_backLightLevel;
        /// <summary>
        /// 背光强度（区域1：区域2：.....）
        /// </summary>
        [XmlElement("BacklightLevel")]
        public virtual string BacklightLevel
        {
            get { return m_backLightLevel; }
            set { m_backLightLevel = value; }
        }

    }
}
