/*
 * Settings for video-hide (occlusion) detection on one camera, mapped to XML under the
 * VideoHideInfo root: sensitivity and auto-clear time (seconds) carry range attributes of 1–5 and
 * 1–255, plus an enable flag, a guard plan and detection areas written as AreaInfoList/AreaInfo
 * items.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    ///视频隐藏
    /// </summary>
    [Serializable]
    [XmlRoot("VideoHideInfo")]
    public class VideoHideEntity
    {
        /// <summary>
        /// 摄像头ID
        /// </summary>
        [XmlElement("CameraCode")]
        public virtual string CameraCode { get; set; }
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
        /// 是否启用视频防遮挡侦测
        /// </summary>
        [XmlElement("VideoHideEnable")]
        public virtual OSDEnableEnum VideoHideEnable { get; set; }
        /// <summary>
        /// 防区信息 
        /// </summary>
        [XmlElement("GuardPlan")]
        public GuardPlanEntity GuardPlan { get; set; }
    /// <summary>
    /// 运动侦测区域列表
    /// </summary>
    [XmlArray("AreaInfoList")]
    [XmlArrayItem("AreaInfo")]
    public virtual List<AreaInfo> AreaInfoList { get; set; }
   
        public VideoHideEntity()
        {
            // GuardPlan is never null after construction, even when the XML lacks a GuardPlan
            // element; AreaInfoList gets no such default and can stay null.
            GuardPlan = new GuardPlanEntity();
        }
    }
}
