/*
 * Holds local alarm preferences as XML elements: popup behaviour, popup stay time and size,
 * recording spans before and after an alarm, window flashing, status notices, default alarm sounds
 * and their on/off flags. The constructor seeds a few of these, and range limits are declared on
 * the three timing fields through RangeValidation attributes. IsAlarmWinNormal is the only
 * property not marked virtual, so a subclass cannot override it.
 */
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// With no XmlRoot attribute, the XML serializer names the root element after the class,
    /// LocalAlarmParaSetEntity.
    /// </summary>
    [System.Serializable]
    public class LocalAlarmParaSetEntity : EntityBase
    {
        /// <summary>
        /// 报警弹窗
        /// </summary>
        [XmlElement(ElementName = "AlarmPop")]
        public virtual AlarmPopType AlarmPop { get; set; }

        /// <summary>
        /// 报警弹窗持续时间
        /// </summary>
        [XmlElement(ElementName = "AlarmPopStayTime")]
        [RangeValidation(2, 180, false, "NUMBERIC_RANGE_SIZE")]
        public virtual int AlarmPopStayTime { get; set; }

        /// <summary>
        /// 报警弹窗大小
        /// </summary>
        [XmlElement(ElementName = "AlarmPopWindowSize")]
        public virtual double AlarmPopWindowSize { get; set; }

        /// <summary>
        /// 报警前视频录制时间
        /// </summary>
        [XmlElement(ElementName = "RecordBeforeAlarmTime")]
        [RangeValidation(10, 300, false, "NUMBERIC_RANGE_SIZE")]
        public virtual int RecordBeforeAlarmTime { get; set; }

        /// <summary>
        /// 报警后视频录制时间
        /// </summary>
        [XmlElement(ElementName = "RecordAfterAlarmTime")]
        [RangeValidation(10, 300, false, "NUMBERIC_RANGE_SIZE")]
        public virtual int RecordAfterAlarmTime { get; set; }

        /// <summary>
        /// 报警视频弹窗
        /// </summary>
        [XmlElement(ElementName = "AlarmVideoWinPop")]
        public virtual AlarmVideoWinPopType AlarmVideoWinPop { get; set; }

        /// <summary>
        /// 视频窗口闪烁
        /// </summary>
        [XmlElement(ElementName = "AlarmWinFlash")]
        public virtual AlarmWinFlashType AlarmWinFlash { get; set; }

        /// <summary>
        /// 状态告警提示
        /// </summary>
        [XmlElement(ElementName = "StatusAlarmNotify")]
        public virtual AlarmStatusAlarmNotify StatusAlarmNotify { get; set; }

        /// <summary>
        /// 默认系统告警声音
        /// </summary>
        [XmlElement(ElementName = "DefaultAlarmVoice")]
        public virtual string DefaultAlarmVoice { get; set; }

        /// <summary>
        /// 默认网管告警声音
        /// </summary>
        [XmlElement(ElementName = "DefaultNMSAlarmVoice")]
        public virtual string DefaultNMSAlarmVoice { get; set; }

        /// <summary>
        /// 报警音启用
        /// </summary>
        [XmlElement(ElementName = "AlarmSoundEnabled")]
        public virtual bool  AlarmSoundEnabled { get; set; }

        /// <summary>
        /// 网管报警音启用
        /// </summary>
        [XmlElement(ElementName = "NMSAlarmSoundEnabled")]
        public virtual bool  NMSAlarmSoundEnabled { get; set; }

        /// <summary>
        /// 构造函数，赋默认值
        /// </summary>
        public LocalAlarmParaSetEntity()
        {
            // Only these five properties get explicit defaults. The alarm sound flags start false,
            // the default voice strings start null, and the remaining properties keep their type
            // defaults.
            StatusAlarmNotify = AlarmStatusAlarmNotify.Open;
            // A stay time of 5 falls inside the 2 to 180 bounds given on AlarmPopStayTime, and a
            // window size of 1.0 carries no declared bounds.
            AlarmPopStayTime = 5;
            AlarmPopWindowSize = 1.0;
            // Both recording spans start at 300, the top of the 10 to 300 bounds declared on them,
            // so any valid change can only shorten them.
            RecordAfterAlarmTime = 300;
            RecordBeforeAlarmTime = 300;
        }

        /// <summary>
        /// 视频窗口正常判断方式
        /// </summary>
        [XmlElement("IsAlarmWinNormal")]
        public AlarmWinNormalType IsAlarmWinNormal { get; set; }

    }
}
