/*
 * Holds a device's time settings as XML: time source, NTP server, time zone and daylight saving.
 * The nullable settings have matching ShouldSerialize methods, so unset values are left out of the
 * XML. DevCode is kept in memory only and is never serialized.
 */
using System;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	[Serializable]
	[XmlRoot("TimeInfo")]
	public class TimeEntity
	{
		/// <summary>
		/// Nullable, so "not set" can be told apart from the enum's first value.
		/// </summary>
		private TimeTypeEnum? _timeType;

		[XmlElement(ElementName ="TimeType")]
		public virtual TimeTypeEnum? TimeType
		{
			get
			{
				return _timeType;
			}
			set
			{
				_timeType = value;
			}
		}

		private NTPSynEnum? _ntpType;

		[XmlElement(ElementName = "NTPType")]
		public virtual NTPSynEnum? NtpType
		{
			get
			{
				return _ntpType;
			}
			set
			{
				_ntpType = value;
			}
		}

		private BroadcastIpTypeEnum? _ntpipType;

		[XmlElement(ElementName = "NTPIPType")]
		public virtual BroadcastIpTypeEnum? NtpIpType
		{
			get
			{
				return _ntpipType;
			}
			set
			{
				_ntpipType = value;
			}
		}

		private string _ntpServerIP;

		[RegexpValidation("(^((1?\\d?\\d|(2([0-4]\\d|5[0-5])))\\.){3}(1?\\d?\\d|(2([0-4]\\d|5[0-5])))$)|(^\\s{0,0}$)", "VALIDATE_STANDARD_IPV4", "", true, 0)]
		[XmlElement(ElementName = "NTPServerIP")]
		public virtual string NtpServerIp
		{
			get
			{
				return _ntpServerIP;
			}
			set
			{
				_ntpServerIP = value;
			}
		}

		private string _ntpdns;
		[RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "0,256", false, 0)]
		[XmlElement(ElementName = "NTPDns")]
		public virtual string NtpDns
		{
			get
			{
				return _ntpdns;
			}
			set
			{
				_ntpdns = value;
			}
		}

		private TimeZoneEnum _timeZone;

		/// <summary>
		/// Not nullable and has no ShouldSerialize method, so the time zone is always written, even
		/// when it is left at its default.
		/// </summary>
		[XmlElement(ElementName = "DevTimeZone")]
		public virtual JALLATIX.CU.Entity.Enums.TimeZoneEnum DevTimeZone
		{
			get
			{
				return _timeZone;
			}
			set
			{
				_timeZone = value;
			}
		}

		private DevDtsEnableEnum? _devDts;

		[XmlElement(ElementName = "DevDSTType")]
		public virtual JALLATIX.CU.Entity.Enums.DevDtsEnableEnum? DevDtsType
		{
			get
			{
				return _devDts;
			}
			set
			{
				_devDts = value;
			}
		}

		private string _devCode;

		/// <summary>
		/// The device code is not part of the XML.
		/// </summary>
		[XmlIgnore]
		public virtual string DevCode
		{
			get
			{
				return _devCode;
			}
			set
			{
				_devCode = value;
			}
		}

		/// <summary>
		/// XmlSerializer calls ShouldSerializeX for property X and leaves out the element when it
		/// returns false. For example, a null TimeType produces no TimeType element at all, instead
		/// of an empty one.
		/// </summary>
		public virtual bool ShouldSerializeTimeType()
		{
			return this.TimeType != null;
		}

		public virtual bool ShouldSerializeNtpType()
		{
			return this.NtpType != null;
		}

		public virtual bool ShouldSerializeNtpIpType()
		{
			return this.NtpIpType != null;
		}

		public virtual bool ShouldSerializeDevDtsType()
		{
			return this.DevDtsType != null;
		}
	}
}
