/*
 * Represents one alarm record from an alarm query, read from and written to XML, with extra
 * properties that turn raw fields into display text. Raw times arrive as strings: the confirm time
 * as seconds since the epoch, and the first occurrence time as yyyyMMddHHmmss. Both display
 * getters convert these to local time in yyyy/MM/dd HH:mm:ss form, returning an empty string when
 * the source is empty or fails to parse. The setters of the confirm time, confirm type display
 * text and operation info pass properties to NotifyPropertyChanged from EntityBase. Properties
 * marked XmlIgnore hold client-side state and are not part of the XML.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using System.Threading;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 告警查询实体
    /// </summary>
    public class AlarmQueryResultEntity : EntityBase
    {
        #region 私有变量
        /// <summary>
        /// Backing fields for the properties below that have hand-written accessors.
        /// </summary>
        private string alarmConfirmTime;
        private string alarmConfirmTimeDisplay;
        private string alarmConfirmTypeDisplay;
        private string operateInfo;
        #endregion

        /// <summary>
        /// 主键Guid
        /// </summary>
        /// <value>
        /// The guid.
        /// </value>
        public Guid Guid { get; set; }

        /// <summary>
        /// 告警等级颜色值
        /// </summary>
        [XmlElement(ElementName = "AlarmLevelColor")]
        public String AlarmLevelColor { get; set; }

        /// <summary>
        /// 告警等级
        /// </summary>
        [XmlElement("AlarmLevel")]
        public String AlarmLevel { get; set; }

        /// <summary>
        /// 告警等级值
        /// </summary>
        [XmlElement("AlarmLevelValue")]
        public String AlarmLevelValue { get; set; }

        /// <summary>
        /// 告警名称
        /// </summary>
        [XmlElement("AlarmType")]
        public String AlarmTypeName { get; set; }

        /// <summary>
        /// 重复次数
        /// </summary>
        [XmlElement("OccurNumber")]
        public String OccurNumber { get; set; }

        /// <summary>
        /// 告警重复次数
        /// </summary>
        public int AlarmCount
        {
            get
            {
                // Converts the XML repeat-count text through Converter.ToInt32 on every read;
                // there is no setter of its own.
                return Converter.ToInt32(this.OccurNumber);
            }
        }

        /// <summary>
        /// 首次发生时间
        /// </summary>
        [XmlElement("OccurFirTime")]
        public String AlarmFirstOccurTime { get; set; }

        /// <summary>
        /// 确认时间
        /// </summary>
        [XmlElement("ResumeTime")]
        public String AlarmConfirmTime
        {
            get
            {
                return alarmConfirmTime;
            }
            set
            {
                alarmConfirmTime = value;
                // The display property is also named because its getter derives its text from this
                // value, so listeners bound to the display text learn of an update only through
                // this call.
                this.NotifyPropertyChanged(() => this.AlarmConfirmTime);
                this.NotifyPropertyChanged(() => this.AlarmConfirmTimeDisplay);
            }
        }

        /// <summary>
        /// 确认时间显示值
        /// </summary>
        [XmlIgnore]
        public virtual String AlarmConfirmTimeDisplay
        {
            get
            {
                try
                {
                    if (!String.IsNullOrEmpty(this.AlarmConfirmTime))
                    {

                        // TimeZone.ToLocalTime treats this Unspecified-kind epoch as UTC, so the
                        // start point is the epoch shifted by the current local offset.
                        var startDataTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                        // Appending seven zeros multiplies the seconds by 10,000,000, turning them
                        // into 100-nanosecond ticks: "60" becomes 600000000 ticks, which is 60
                        // seconds. Non-numeric text throws FormatException and too many digits
                        // overflow long; both fall into the catch below.
                        long startLongTamp = long.Parse(this.AlarmConfirmTime + "0000000");
                        TimeSpan toNow = new TimeSpan(startLongTamp);

                        var dateTimeNow = startDataTime.Add(toNow);

                        return dateTimeNow.ToString("yyyy/MM/dd HH:mm:ss");
                    }
                    return String.Empty;
                }
                catch (Exception ex)
                {
                    // Any parse failure is logged at debug level and shown as empty text instead
                    // of escaping the getter.
                    LogService.Debug(ex.Message + ex.StackTrace);
                    return String.Empty;
                }
            }
            set
            {
                alarmConfirmTimeDisplay = value;
            }
        }

        /// <summary>
        /// 是否已被确认
        /// </summary>
        [XmlIgnore]
        public AlarmConfirmEnum IsAlarmConfirmed { get; set; }

        /// <summary>
        /// 确认类型
        /// </summary>
        [XmlIgnore]
        public AlarmConfirmTypeEnum AlarmConfirmType { get; set; }

        /// <summary>
        /// 确认类型显示
        /// </summary>
        [XmlIgnore]
        public String AlarmConfirmTypeDisplay
        {
            get
            {
                return alarmConfirmTypeDisplay;
            }
            set
            {
                alarmConfirmTypeDisplay = value;
                this.NotifyPropertyChanged(() => this.AlarmConfirmTypeDisplay);
            }
        }

        /// <summary>
        /// 首次发生时间显示值
        /// </summary>
        [XmlIgnore]
        public virtual String AlarmFirstOccurTimeDisplay
        {
            get
            {
                try
                {
                    if (!String.IsNullOrEmpty(this.AlarmFirstOccurTime))
                    {
                        // ParseExact accepts only this 14-digit pattern; any other format throws
                        // and is caught below, giving an empty string.
                        var result =
                            DateTime.ParseExact(this.AlarmFirstOccurTime, "yyyyMMddHHmmss",
                                                Thread.CurrentThread.CurrentCulture);


                        // The parsed value has Unspecified kind, which ToLocalTime treats as UTC,
                        // so it is shifted by the local offset: a time part of 120000 shows as
                        // 20:00:00 in a UTC+8 zone.
                        result = result.ToLocalTime();

                        return result.ToString("yyyy/MM/dd HH:mm:ss");
                    }
                    return String.Empty;
                }
                catch (Exception ex)
                {
                    LogService.Debug(ex.Message + ex.StackTrace);
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// 被告警对象编码
        /// </summary>
        [XmlElement("AlarmInCode")]
        public String AlarmInCode { get; set; }

        /// <summary>
        /// 恢复时间
        /// </summary>
        [XmlElement("OccurEndTime")]
        public String AlarmLastOccurTime { get; set; }

        /// <summary>
        /// 触发告警的对象名称
        /// </summary>
        [XmlElement("AlarmInName")]
        public String AlarmSourceName { get; set; }

        /// <summary>
        /// 触发告警的对象类型
        /// </summary>
        [XmlElement("AlarmInType")]
        public String AlarmSourceType { get; set; }

        /// <summary>
        /// 资源类型
        /// </summary>
        [XmlElement("NodeType")]
        public String NodeType { get; set; }

        /// <summary>
        /// 告警发生地点
        /// </summary>
        [XmlElement("LocationInfo")]
        public String PositionInfo { get; set; }

        /// <summary>
        /// 告警描述
        /// </summary>
        [XmlElement("AlarmDesc")]
        public String AlarmDescription { get; set; }

        /// <summary>
        /// 扩展属性信息
        /// </summary>
        [XmlElement("ExtParam")]
        public String AlarmAdditionalInfo { get; set; }

        /// <summary>
        /// 告警原因
        /// </summary>
        public String AlarmOccureReason { get; set; }

        /// <summary>
        /// 告警ID
        /// </summary>
        [XmlElement("AlarmID")]
        public String AlarmID { get; set; }

        /// <summary>
        /// 告警标识
        /// </summary>
        [XmlIgnore]
        public String AlarmFlag { get; set; }

        /// <summary>
        /// 网域名称
        /// </summary>
        [XmlElement("NetName")]
        public String NetName { get; set; }

        /// <summary>
        /// 网域ID
        /// </summary>
        [XmlElement("NetId")]
        public String NetId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [XmlElement("OperLoginName")]
        public String Operator { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [XmlElement("OperTime")]
        public String OperTime { get; set; }

        /// <summary>
        /// 操作信息
        /// </summary>
        [XmlElement("OperInfo")]
        [RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "0,64", false, 0)]
        public String OperateInfo
        {
            get
            {
                return this.operateInfo;
            }
            set
            {
                // The equality check skips the notification when the same text is assigned again.
                if (this.operateInfo != value)
                {
                    this.operateInfo = value;
                    this.NotifyPropertyChanged(() => this.OperateInfo);
                }
            }
        }

        /// <summary>
        /// 触发通知处理人属性改变事件
        /// </summary>
        public void RaiseOperatorChanged()
        {
            // Operator is an auto-property whose setter raises nothing, so code that changes it
            // calls this afterwards to notify listeners.
            this.NotifyPropertyChanged(() => this.Operator);
        }

        /// <summary>
        /// Not serialized: the XML AlarmType element maps to AlarmTypeName instead. This must be
        /// set in code before IsCameraDeviceConnectType can return true.
        /// </summary>
        [XmlIgnore]
        public string AlarmType { get; set; }

        /// <summary>
        /// 判断告警是否是上线告警类型，如上线、下线、授权上线、授权下线
        /// </summary>
        public bool IsCameraDeviceConnectType
        {
            get
            {
                if (string.IsNullOrEmpty(this.AlarmType))
                {
                    return false;
                }
                else
                {
                    // Appending a comma and searching the comma-terminated list means the type
                    // must run up to a separator: "ALARM_DVR_OFFLINE" becomes "ALARM_DVR_OFFLINE,"
                    // and is found, while a truncated "ALARM_DVR_OFF" gives "ALARM_DVR_OFF," and
                    // is not.
                    return !string.IsNullOrEmpty(this.AlarmType) && "ALARM_IPC_ONLINE,ALARM_IPC_OFFLINE,ALARM_DVR_ONLINE,ALARM_DVR_OFFLINE,ALARM_DVS_ONLINE,ALARM_DVS_OFFLINE,".Contains(String.Format("{0},", AlarmType));
                }
            }
        }
    }
}
