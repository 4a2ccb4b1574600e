using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 运动检测参数
    /// </summary>
    [Serializable]
    [XmlRoot("MotionDetectionInfo")]
    public class MotionDetectionEntity
    {
        #region Public Properties

        /// <summary>
        /// 摄像头ID
        /// </summary>
        [XmlElement("CameraCode")]
        public virtual string CameraCode { get; set; }

        /// <summary>
        /// 侦测间隔时间
        /// </summary>
        [XmlElement("DetectInterval")]
        [RangeValidation(1, 30, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "MoveMonitorDetectIntervalDesc")]
        public virtual int DetectInterval { get; set; }

        /// <summary>
        /// 侦测灵敏度
        /// </summary>
        [XmlElement("Sensitivity")]
        [RangeValidation(1, 5, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "MoveMonitorSensitivityDesc")]
        public virtual int Sensitivity { get; set; }

        /// <summary>
        /// 自动消警时间(秒)
        /// </summary>
        [XmlElement("AutoClearAlarmTime")]
        [RangeValidation(1, 255, false, "NUMBERIC_RANGE_SIZE")]
        public virtual int AutoClearAlarmTime { get; set; }

        /// <summary>
        /// 是否启用运动侦测
        /// </summary>
        [XmlElement("MotionDetectionEnable")]
        public virtual OSDEnableEnum MotionDetectionEnable { get; set; }

        /// <summary>
        /// 是否启用平台侧智能侦测  
        /// </summary>
        [XmlElement("PlatformMotionDetection")]
        public virtual OSDEnableEnum PlatformMotionDetection { get; set; }
        /// <summary>
        /// 运动侦测区域列表
        /// </summary>
        [XmlArray("AreaInfoList")]
        [XmlArrayItem("AreaInfo")]
        public virtual List<AreaInfo> AreaInfoList { get; set; }
        #endregion
    }
}
