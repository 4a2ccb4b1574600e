/*
 * Holds one alarm as exchanged in XML under an AlarmInfo root, with the element name set per
 * property. Most members are plain virtual auto-properties, but AlarmStatus, Operator, OperateInfo
 * and OperateTime keep private backing fields and call the base class NotifyPropertyChanged on
 * every set, so listeners see changes made while an alarm is handled. Properties marked XmlIgnore
 * are left out of XML serialization and must be filled by other code. AlarmTypeDisplay and
 * OccurTimeDisplay are read-only and build display text from AlarmTypeName, AlarmType and
 * OccurTime.
 */
using System;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 告警实体类
	/// </summary>
    [Serializable]
    [XmlRoot("AlarmInfo")]
	public class AlarmInfoEntity:EntityBase
	{
		/// <summary>
		/// Backing fields for the four notifying properties; write them only through those
		/// properties, or no change notification is raised.
		/// </summary>
		AlarmStatusEnum alarmStatus;
		string operat;
		string operateInfo;
		string operatorTime;

		/// <summary>
		/// 告警事件ID
		/// </summary>
		[XmlElement(ElementName = "AlarmEventID")]
        public virtual string AlarmEventId { get; set; }

		/// <summary>
		/// 告警源编码
		/// </summary>
		[XmlElement(ElementName = "AlarmInCode")]
        public virtual string AlarmInCode { get; set; }

		/// <summary>
		/// 告警源域编码
		/// </summary>
		[XmlElement(ElementName = "DevDomainCode")]
        public virtual string DevDomainCode { get; set; }

		/// <summary>
		/// 告警源类型
		/// </summary>
		[XmlElement(ElementName = "AlarmInType")]
        public virtual string AlarmInType { get; set; }

		/// <summary>
		/// 告警源名称
		/// </summary>
		[XmlElement(ElementName = "AlarmInName")]
        public virtual string AlarmInName { get; set; }

		/// <summary>
		/// 告警等级数值
		/// </summary>
		[XmlElement(ElementName = "AlarmLevelValue")]
        public virtual string AlarmLevelValue { get; set; }

		/// <summary>
		/// 告警等级名称（数据库中的等级名称）
		/// </summary>
		[XmlElement(ElementName = "AlarmLevelName")]
        public virtual string AlarmLevelName { get; set; }

		/// <summary>
		/// 告警等级颜色
		/// </summary>
		[XmlElement(ElementName = "AlarmLevelColor")]
        public virtual string AlarmLevelColor { get; set; }

		/// <summary>
		/// 告警种类型
		/// </summary>
		[XmlElement(ElementName = "AlarmType")]
        public virtual string AlarmType { get; set; }

		/// <summary>
		/// 告警种类型名称
		/// </summary>
		[XmlElement(ElementName = "AlarmTypeName")]
        public virtual string AlarmTypeName { get; set; }


		/// <summary>
		/// 告警类型（名称）：告警上报时信息
		/// </summary>
		[XmlIgnore]
		public virtual string AlarmTypeDisplay
		{
			get
			{
				// Prefers the name delivered with the alarm; only when it is null or empty is the
				// raw AlarmType code passed to the FindResource extension for display text.
				if (String.IsNullOrEmpty(AlarmTypeName))
				{
					return AlarmType.FindResource();
				}
				else
				{
					return AlarmTypeName;
				}
			}
		}

		/// <summary>
		/// 告警目录
		/// </summary>
		[XmlElement(ElementName = "AlarmCategory")]
        public virtual string AlarmCategory { get; set; }

		/// <summary>
		/// 告警发生时间
		/// </summary>
		[XmlElement(ElementName = "OccurTime")]
        public virtual string OccurTime { get; set; }

		/// <summary>
		/// 告警发生时间显示
		/// </summary>
		[XmlIgnore]
		public virtual string OccurTimeDisplay
		{
			get
			{
				try
				{
				    // OccurTime must be exactly the 14-digit yyyyMMddHHmmss form. ParseExact
				    // yields a value of unspecified kind, which ToLocalTime treats as UTC, so the
				    // shown time is shifted by the local offset before being formatted as
				    // yyyy/MM/dd HH:mm:ss.
				    return !string.IsNullOrEmpty(OccurTime)
				        ? DateTime.ParseExact(OccurTime, "yyyyMMddHHmmss", System.Threading.Thread.CurrentThread.CurrentCulture)
				            .ToLocalTime()
				            .ToString("yyyy/MM/dd HH:mm:ss")
				        : string.Empty;
				}
				catch (Exception ex)
				{
					// Any parse failure, such as a wrong length or non-digit characters, is logged
					// at debug level and shown as empty text, the same as a missing OccurTime, so
					// the getter never throws.
					LogService.Debug(ex.Message + ex.StackTrace);
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// 告警状态
		/// </summary>
		[XmlElement(ElementName = "AlarmStatus")]
        public virtual AlarmStatusEnum AlarmStatus
		{
			get
			{

				return alarmStatus;
			}
			set
			{
				alarmStatus = value;
				// Raised after the field is assigned, so handlers read the new value; there is no
				// equality check, so setting the same status again still notifies.
				NotifyPropertyChanged(() => AlarmStatus);
			}
		}

		/// <summary>
		/// 处理人
		/// </summary>
		[XmlElement(ElementName = "Operator")]
        public virtual string Operator
		{
			get
			{

				return operat;
			}
			set
			{
				operat = value;
				NotifyPropertyChanged(() => Operator);
			}
		}

		/// <summary>
		/// 操作信息
		/// </summary>
		[RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "0,64")]
		[XmlElement(ElementName = "OperateInfo")]
        public virtual string OperateInfo
		{
			get
			{

				return operateInfo;
			}
			set
			{
				operateInfo = value;
				// OperateInfo is the only notifying property with a RegexpValidation attribute;
				// its 0,64 argument lines up with the PARAM placeholders in the pattern's length
				// quantifier.
				NotifyPropertyChanged(() => OperateInfo);
			}
		}

		/// <summary>
        /// 操作时间
		/// </summary>
		[XmlElement(ElementName = "OperateTime")]
        public virtual string OperateTime
		{
			get
			{

				// The backing field here is operatorTime, while operat backs Operator; keep the
				// pairs matched when editing.
				return operatorTime;
			}
			set
			{
				operatorTime = value;
				NotifyPropertyChanged(() => OperateTime);
			}
		}

		/// <summary>
		/// 告警描述
		/// </summary>
		[XmlElement(ElementName = "AlarmDesc")]
        public virtual string AlarmDesc { get; set; }

		/// <summary>
		/// 是否存在录像
		/// </summary>
		[XmlElement(ElementName = "ExistsRecord")]
        public virtual ExistsRecordEnum ExistsRecord { get; set; }

		/// <summary>
		/// 视图库登录VideoAgent的CU的调阅路径
		/// /CU/preVideoByVA?type={0}&url={1}&devVender={2}
		/// type预览类型
		/// url格式（摄像头编码：摄像头通道编码：回放流通道号/debugcode：回放url）
        /// devVender设备厂商
		/// </summary>
		public virtual string PreviewUrl { get; set; }

		/// <summary>
		/// 告警发生次数
		/// </summary>
		[XmlIgnore]
        public virtual string OccurNum
		{
			// Excluded from XML, so a deserialized alarm leaves this null until other code sets
			// it.
			get;
			set;
		}

		/// <summary>
		/// 同步告警是否已撤销
		/// </summary>
		[XmlIgnore]
        public virtual AlarmRevokeEnum IsRevoke { get; set; }

		/// <summary>
		/// 是否AOM类的告警
		/// </summary>
		[XmlIgnore]
        public virtual MAUAlarmEnum IsMAUAlarm { get; set; }

		/// <summary>
		/// 是否需要确认时查询处理描述
		/// </summary>
		[XmlIgnore]
        public virtual NeedConfirmDescEnum IsNeedConfirmDesc { get; set; }

		/// <summary>
		/// 是否告警會處理
		/// </summary>
		[XmlElement(ElementName = "IsCommission")]
        public virtual CommissionAlramEnum IsCommission { get; set; }

		/// <summary>
		/// 电力PAD告警确认字段
		/// </summary>
        [XmlElement(ElementName = "ExtParam")]
        public virtual string ExtParamData { get; set; }

        /// <summary>
        /// Deserialization never fills this because ExtParam is XmlIgnore; the raw ExtParam element
        /// lands in ExtParamData as a string, and nothing here converts one into the other.
        /// </summary>
        private ExtParamInfoPadEntity extParam;

        /// <summary>
        /// 电力Pad告警扩展信息
        /// </summary>
        [XmlIgnore]
        public virtual ExtParamInfoPadEntity ExtParam
        {
            get { return extParam; }
            set { extParam = value; }
        }

        /// <summary>
        /// 定制功能： 国内油气，告警是否已确认，如已确认不能重复确认，只能修改确认描述
        /// </summary>
        [XmlIgnore]
        public virtual AlarmConfirmEnum IsAlarmConfirmed { get; set; }

        /// <summary>
        /// 告警是否已消失
        /// </summary>
        public virtual IsOffEnum IsOff { get; set; }

        /// <summary>
        /// 源告警ID,在判断'告警反转'功能中,相当光电转换器的告警需要找到对应的NVR上的告警
        /// </summary>
        [XmlIgnore]
        public virtual string SourceEventId { get; set; }
	}
}
