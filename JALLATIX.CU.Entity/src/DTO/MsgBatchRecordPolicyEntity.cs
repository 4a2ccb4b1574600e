/*
 * Batch recording policy request, serialized as a Content element, that applies one set of
 * recording settings to the cameras and groups of one domain on the recorder given by NVRCode.
 * Most members are plain XML-bound properties carrying RangeValidation attributes from the core
 * utilities. Two members are computed views instead. TimeForFrameExtract is not serialized and
 * reads and writes through Time. AlarmStreamID always mirrors PlanStreamID, so the XML output
 * carries the same stream type twice.
 */
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity.DTO
{
    [System.Serializable]
    [XmlRoot("Content")]
    public class MsgBatchRecordPolicyEntity
    {
        /// <summary>
        /// Initializes a new instance of the MsgBatchRecordPolicyEntity class.
        /// 构造函数
        /// </summary>
        public MsgBatchRecordPolicyEntity()
        {
            // The lists start empty, so callers can add items directly and a fresh policy
            // serializes empty GroupList and CameraList wrappers rather than omitting them.
            this.CameraCodeList = new List<string>();
            this.GroupIDList = new List<string>();
        }

        /// <summary>
        /// 行政域编码
        /// </summary>
        [XmlElement(ElementName = "DomainCode")]
        public virtual string DomainCode { get; set; }

        /// <summary>
        /// 组标识
        /// </summary>
        [XmlArray("GroupList")]
        [XmlArrayItem("GroupID")]
        public List<string> GroupIDList { get; set; }

        /// <summary>
        /// 摄像机视编码
        /// </summary>
        [XmlArray("CameraList")]
        [XmlArrayItem("CameraCode")]
        public List<string> CameraCodeList { get; set; }

        /// <summary>
        /// 录像服务器设备编码
        /// </summary>
        [XmlElement(ElementName = "NVRCode")]
        public virtual string NVRCode { get; set; }

        /// <summary>
        /// 录像类型
        /// </summary>
        [XmlElement(ElementName = "RecordMode")]
        public virtual RecordMode RecordMode { get; set; }

        /// <summary>
        /// 分配方式
        /// </summary>
        [XmlElement(ElementName = "AllocMethod")]
        public virtual AllocMethod AllocMethod { get; set; }

        /// <summary>
        /// 计划录像时在视频切片中的托管长度
        /// </summary>
        [RangeValidation(0, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordSaveTimeDescWithZero")]
        [XmlElement(ElementName = "Time")]
        public virtual int Time { get; set; }

        /// <summary>
        /// 抽帧录像时录制的视频切片托管长度,单位:分钟，范围为1~9999
        /// </summary>
        [RangeValidation(1, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordSaveTimeDesc")]
        [XmlIgnore]
        public virtual int TimeForFrameExtract
        {
            // A stored Time of 0 reads as 15, and any other value passes through unchanged: Time 0
            // gives 15, Time 30 gives 30, and negative values are also returned as they are.
            get
            {
                if (this.Time == 0)
                {
                    // The fallback of 15 exists only in this getter; Time itself stays 0, so the
                    // Time element still serializes as 0.
                    return 15;
                }
                else
                {
                    return this.Time;
                }
            }
            // Writes are dropped while RecordMode is Full, so RecordMode must be assigned before
            // this property for a write to take effect. For example, with RecordMode Full, setting
            // 20 leaves Time as it was, and the getter still returns 15 if Time was 0.
            set
            {
                if (this.RecordMode != RecordMode.Full)
                {
                    // Only Time changes here; FrameExtractRecordTime is a separate serialized
                    // element and is not touched.
                    this.Time = value;
                }
            }
        }

        /// <summary>
        /// 抽帧录像时录制的视频切片托管长度
        /// </summary>
        [XmlElement(ElementName = "FrameExtractRecordTime")]
        [RangeValidation(1, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordSaveTimeDesc")]
        public virtual int FrameExtractRecordTime { get; set; }

        /// <summary>
        /// 报警开始后录像持续时长,单位:分钟，范围为1~9999
        /// </summary>
        [RangeValidation(1, 9999, false, "NUMBERIC_RANGE_SIZE")]
        [XmlElement(ElementName = "AlarmTime")]
        public virtual int AlarmTime { get; set; }

        /// <summary>
        /// 录像时在视频切片中保存的关键帧的恒定间隔时间
        /// </summary>
        [RangeValidation(1, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "IFrameRecordSaveTimeDesc")]
        [XmlElement(ElementName = "KeyframeTime")]
        public virtual int KeyframeTime { get; set; }

        /// <summary>
        /// 报警开始前，从缓存选取已经录制的视频切片托管时长，范围0~30
        /// </summary>
        [RangeValidation(0, 30, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordTTLStorageDesc")]
        [XmlElement(ElementName = "BeforeAlarm")]
        public virtual int BeforeAlarm { get; set; }

        /// <summary>
        /// 报警结束后,向后持续时间0～30
        /// </summary>
        [XmlElement(ElementName = "AfterAlarm")]
        [RangeValidation(0, 30, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordTTLStorageDesc")]
        public virtual int AfterAlarm { get; set; }

        /// <summary>
        /// 视频流类型
        /// </summary>
        [XmlElement(ElementName = "PlanStreamID")]
        public virtual StreamTypeEnum PlanStreamID { get; set; }

        /// <summary>
        /// 报警录像流类型
        /// </summary>
        [XmlElement(ElementName = "AlarmStreamID")]
        public virtual StreamTypeEnum AlarmStreamID
        {
            // Always returns PlanStreamID, so the serialized AlarmStreamID element equals the plan
            // stream type.
            get
            {
                return this.PlanStreamID;
            }

            // Incoming values, including ones read from XML, are discarded; the alarm stream type
            // changes only through PlanStreamID.
            set
            {
            }
        }

        /// <summary>
        /// 报警录像保存总时长
        /// </summary>
        [XmlElement(ElementName = "AlarmRecordTTL")]
        [RangeValidation(0, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordSaveTimeDescWithZero")]
        public virtual int AlarmRecordTTL { get; set; }

        /// <summary>
        /// 手动录像保存总时长
        /// </summary>
        [XmlElement(ElementName = "ManualRecordTTL")]
        [RangeValidation(0, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordSaveTimeDescWithZero")]
        public virtual int ManualRecordTTL { get; set; }

        /// <summary>
        /// 预录像控制
        /// </summary>
        [XmlElement(ElementName = "PreRecord")]
        public virtual PreRecordType PreRecord { get; set; }

        /// <summary>
        /// 预录像时长
        /// </summary>
        [XmlElement(ElementName = "PreRecordTime")]
        [RangeValidation(1, 300, false, "NUMBERIC_RANGE_SIZE")]
        public virtual int PreRecordTime { get; set; }

        /// <summary>
        /// 随路音频
        /// </summary>
        [XmlElement(ElementName = "AssociatedAudio")]
        public virtual YesOrNo AssociatedAudio { get; set; }
    }
}
