using System;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 曝光属性
    /// <summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot("ExposureInfo")]
    public class ExposureEntity
    {        
        /// <summary>
        /// 曝光方式：手动/自动(User manual | SystemAuto)
        /// </summary>
        [System.Xml.Serialization.XmlElement("ExposureMode")]
        public virtual ExposureModeEnum ExposureMode { get; set; }

        /// <summary>
        /// 曝光优先：快门优先/光圈优先(Shutter first| Iris prior | None)
        /// </summary>
        [System.Xml.Serialization.XmlElement("ExposurePriority")]
        public virtual ExposurePriorityEnum ExposurePriority { get; set; }

        /// <summary>
        /// 曝光区域：自动曝光区域坐标
        /// </summary>
        [System.Xml.Serialization.XmlElement("AreaInfo")]
        public virtual AreaInfo ExposureAreaInfo { get; set; }

        /// <summary>
        /// 曝光时间：该参数填入的是ms
        /// </summary>
        [System.Xml.Serialization.XmlElement("ExposureTime")]
        public virtual double ExposureTime { get; set; }

        /// <summary>
        /// 曝光增益：摄像机增益
        /// </summary>
        [System.Xml.Serialization.XmlElement("ExposureGain")]
        public virtual double ExposureGain { get; set; }

        /// <summary>
        /// 光圈尺寸：最小0，最大15
        /// </summary>
        [System.Xml.Serialization.XmlElement("ExposureIris")]
        public virtual double ExposureIris { get; set; }

        /// <summary>
        /// 曝光窗口是否可用
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual bool IsExposureWindowEnabled { get; set; }
        
    }

}
