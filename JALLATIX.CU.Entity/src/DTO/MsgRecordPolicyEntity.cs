/*
 * Describes a camera's recording policy as XML-serializable data. MsgRecordPolicyEntity maps to a
 * Content element holding domain, camera and NVR codes, record and allocation modes, save times,
 * alarm windows, stream, pre-record and audio settings. DelPlanEntity maps to a Plan element
 * naming one StorageType. Most properties pass straight to a backing field and are virtual. Two
 * are derived: TimeForFrameExtract is an unserialized view of Time that reads 15 instead of 0, and
 * AlarmStreamID always echoes PlanStreamID. Numeric properties carry RangeValidation attributes
 * whose bounds and message keys sit beside the XML mapping.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("Content")]
    public class MsgRecordPolicyEntity
    {
        /// <summary>
        /// Backing fields start at their type defaults: null strings, 0 for integers and the zero
        /// value of each enum. A property the caller never sets is therefore sent with that
        /// default, except null strings, which XmlSerializer leaves out.
        /// </summary>
        private string m_domainCode;
        private string m_cameraCode;
        private string m_nvrCode;
        private RecordMode m_recordMode;
        private AllocMethod m_allocMethod;
        private int m_time;
        private int m_frameExtractRecordTime;
        private int m_alarmTime;
        private int m_keyframeTime;
        private int m_beforeAlarm;
        private int m_afterAlarm;
        /// <summary>
        /// This is the single stored stream choice. AlarmStreamID reads it as well, so changing it
        /// changes both elements in the serialized output.
        /// </summary>
        private StreamTypeEnum m_planStreamID;
        private int m_alarmRecordTTL;
        private int m_manualRecordTTL;
        private PreRecordType m_preRecord;
        private int m_preRecordTime;
        private YesOrNo m_associatedAudio;
        /// <summary>
        /// 域编号【必填】
        /// </summary>
        [XmlElement(ElementName = "DomainCode")]
        public virtual string DomainCode
        {
            get { return m_domainCode; }
            set { m_domainCode = value; }
        }
        /// <summary>
        /// 摄像机编号 【必填】
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public virtual string CameraCode
        {
            get { return m_cameraCode; }
            set { m_cameraCode = value; }
        }
        /// <summary>
        /// 前端存储设备编号 【必填】
        /// </summary>
        [XmlElement(ElementName = "NVRCode")]
        public virtual string NVRCode
        {
            get { return m_nvrCode; }
            set { m_nvrCode = value; }
        }
        /// <summary>
        /// 录像模式【必填】
        /// </summary>
        [XmlElement(ElementName = "RecordMode")]
        public virtual RecordMode RecordMode
        {
            get { return m_recordMode; }
            set { m_recordMode = value; }
        }
        /// <summary>
        /// 分配模式 【必填】
        /// </summary>
        [XmlElement(ElementName = "AllocMethod")]
        public virtual AllocMethod AllocMethod
        {
            get { return m_allocMethod; }
            set { m_allocMethod = value; }
        }
        /// <summary>
        /// 计划录像保存时间【非必填】
        /// </summary>
        [XmlElement(ElementName = "Time")]
        [RangeValidation(0, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordSaveTimeDescWithZero")]
        public virtual int Time
        {
            // Time and TimeForFrameExtract share this field. Time returns the stored value as is,
            // including 0, with no default applied.
            get { return m_time; }
            set { m_time = value; }
        }

        /// <summary>
        /// This property is never serialized. It is a second view of m_time, the same field behind
        /// Time. Its RangeValidation bounds start at 1, while Time's start at 0.
        /// </summary>
        [XmlIgnore]
        [RangeValidation(1, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordSaveTimeDesc")]
        public virtual int TimeForFrameExtract
        {
            get
            {
                // Only 0 is mapped to 15. For example, Time 0 reads as 15 and Time 30 reads as 30.
                return Time == 0 ? 15 : Time;
            }
            set
            {
                // In Full record mode the assignment is dropped and Time keeps its old value. The
                // order of setting matters: with RecordMode already Full, assigning 20 here leaves
                // Time unchanged. If RecordMode is changed to Full only afterwards, the 20 is
                // kept.
                if (RecordMode != RecordMode.Full)
                {
                    Time = value;
                }
            }
        }

        /// <summary>
        /// 抽帧录像保存时间【非必填】
        /// </summary>
        [XmlElement(ElementName = "FrameExtractRecordTime")]
        [RangeValidation(1, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordSaveTimeDesc")]
        public virtual int FrameExtractRecordTime
        {
            get { return m_frameExtractRecordTime; }
            set { m_frameExtractRecordTime = value; }
        }

        /// <summary>
        /// 报警录像保存时间【非必填】
        /// </summary>
        [XmlElement(ElementName = "AlarmTime")]
        [RangeValidation(1, 9999, false, "NUMBERIC_RANGE_SIZE")]
        public virtual int AlarmTime
        {
            get { return m_alarmTime; }
            set { m_alarmTime = value; }
        }

        /// <summary>
        /// 关键帧录像保存时间【非必填】
        /// </summary>
        [XmlElement(ElementName = "KeyframeTime")]
        [RangeValidation(1, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "IFrameRecordSaveTimeDesc")]
        public virtual int KeyframeTime
        {
            get { return m_keyframeTime; }
            set { m_keyframeTime = value; }
        }

        /// <summary>
        /// 报警前录像存储时间【非必填】
        /// </summary>
        [XmlElement(ElementName = "BeforeAlarm")]
        [RangeValidation(0, 30, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordTTLStorageDesc")]
        public virtual int BeforeAlarm
        {
            get { return m_beforeAlarm; }
            set { m_beforeAlarm = value; }
        }

        /// <summary>
        /// 报警后录像存储时间 【非必填】
        /// </summary>
        [XmlElement(ElementName = "AfterAlarm")]
        [RangeValidation(0, 30, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordTTLStorageDesc")]
        public virtual int AfterAlarm
        {
            get { return m_afterAlarm; }
            set { m_afterAlarm = value; }
        }

        /// <summary>
        /// 平台录像码流 【必填】
        /// </summary>
        [XmlElement(ElementName = "PlanStreamID")]
        public virtual StreamTypeEnum PlanStreamID
        {
            get { return m_planStreamID; }
            set { m_planStreamID = value; }
        }

        /// <summary>
        /// 报警录像码流，无需传值
        /// </summary>
        [XmlElement(ElementName = "AlarmStreamID")]
        public virtual StreamTypeEnum AlarmStreamID
        {
            // Reads back PlanStreamID, so serialization always writes the plan stream's value as
            // AlarmStreamID.
            get { return PlanStreamID; }
            // Discards every assigned value, including one XmlSerializer reads from an incoming
            // AlarmStreamID element. As a result, the two stream IDs can never differ on an
            // instance.
            set { }
        }

        /// <summary>
        /// 报警备份录像保存时间 【非必填】
        /// </summary>
        [XmlElement(ElementName = "AlarmRecordTTL")]
        [RangeValidation(0, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordSaveTimeDescWithZero")]
        public virtual int AlarmRecordTTL
        {
            get { return m_alarmRecordTTL; }
            set { m_alarmRecordTTL = value; }
        }

        /// <summary>
        /// 手动录像保存时间【非必填】
        /// </summary>
        [XmlElement(ElementName = "ManualRecordTTL")]
        [RangeValidation(0, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RecordSaveTimeDescWithZero")]
        public virtual int ManualRecordTTL
        {
            get { return m_manualRecordTTL; }
            set { m_manualRecordTTL = value; }
        }

        /// <summary>
        /// 是否预录 【必填】
        /// </summary>
        [XmlElement(ElementName = "PreRecord")]
        public virtual PreRecordType PreRecord
        {
            get { return m_preRecord; }
            set { m_preRecord = value; }
        }

        /// <summary>
        /// 预录时间 【必填】
        /// </summary>
        [XmlElement(ElementName = "PreRecordTime")]
        [RangeValidation(1, 300, false, "NUMBERIC_RANGE_SIZE")]
        public virtual int PreRecordTime
        {
            get { return m_preRecordTime; }
            set { m_preRecordTime = value; }
        }

        /// <summary>
        /// 关联音频 【必填】
        /// </summary>
        [XmlElement(ElementName = "AssociatedAudio")]
        public virtual YesOrNo AssociatedAudio
        {
            get { return m_associatedAudio; }
            set { m_associatedAudio = value; }
        }
    }

    /// <summary>
    /// Serializes as a Plan element holding only RecordMethod, a StorageType value. It has no
    /// camera or domain fields of its own.
    /// </summary>
    [Serializable]
    [XmlRoot("Plan")]
    public class DelPlanEntity
    {
        private StorageType m_recordMethod;

        /// <summary>
        /// 录像类型 【必填】
        /// </summary>
        [XmlElement(ElementName = "RecordMethod")]
        public StorageType RecordMethod
        {
            get { return m_recordMethod; }
            set { m_recordMethod = value; }
        }
    }
}
