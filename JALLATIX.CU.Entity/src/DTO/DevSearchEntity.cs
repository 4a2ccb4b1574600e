/*
 * Holds device search criteria serialized under a DevInfo root, with several text fields bounded
 * by RegexpValidation attributes whose range argument, such as 0,40 for DevName, lines up with the
 * PARAM placeholders in the pattern. The two IPv4 patterns accept four dot-separated parts each
 * matching 0-199, 200-249 or 250-255, or an empty string, so a part of 300 fails while an empty
 * field passes. The name patterns reject quotes, semicolons, angle brackets, slashes and similar
 * characters, and allow a hyphen only when another hyphen does not follow it, so a--b fails.
 * Fields marked XmlIgnore, such as DevModelType, CameraName and Position, are not written to the
 * XML.
 */
using System;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 设备查询条件
	/// </summary>
    [Serializable]
    [XmlRoot(ElementName = "DevInfo")]
	public class DevSearchEntity
	{
		/// <summary>
		/// 设备域编码
		/// </summary>
		[XmlElement(ElementName = "DomainCode")]
		public virtual string DomainCode { get; set; }

		/// <summary>
		/// 设备编码
		/// </summary>
		[XmlElement(ElementName = "NVRCode")]
		public virtual string NVRCode { get; set; }

		/// <summary>
		/// 设备名称
		/// </summary>
		[RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "0,40")]
        [XmlElement(ElementName = "DevName")]
		public virtual string DeviceName { get; set; }

		/// <summary>
		/// 设备ip
		/// </summary>
		[RegexpValidation("(^((1?\\d?\\d|(2([0-4]\\d|5[0-5])))\\.){3}(1?\\d?\\d|(2([0-4]\\d|5[0-5])))$)|(^\\s{0,0}$)", "VALIDATE_STANDARD_IPV4", "0,15", true, 0)]
        [XmlElement(ElementName = "DevIp")]
		public virtual string DeviceIP { get; set; }

		/// <summary>
		/// 厂商
		/// </summary>
        [XmlElement(ElementName = "VendorType")]
		public virtual Vender DevVender { get; set; }

		/// <summary>
		/// 制式
		/// </summary>
        [XmlElement(ElementName = "DevType")]
		public virtual DevFormType DevForm { get; set; }

		/// <summary>
		/// 设备型号
		/// </summary>
        [RegexpValidation("^[-_0-9a-zA-Z ]{{PARAM=0},{PARAM=1}}$", "VALIDATE_DIGIT_BLANK_LETTER", "0,32")]
		[XmlIgnore]
		public virtual string DevModelType { get; set; }

		/// <summary>
		/// 设备在线状态
		/// </summary>
        [XmlElement(ElementName = "IsOnline")]
		public virtual OnlineStatueType OnlineStatue { get; set; }

		/// <summary>
		/// 设备分类
		/// </summary>
        [XmlElement(ElementName = "DevCategory")]
		public virtual CloneDevOrNot DevCategoryStatue { get; set; }

		/// <summary>
		/// 摄像头名称
		/// </summary>
		[RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER_BYTE", "0,128", false, 128)]
		[XmlIgnore]
        public virtual string CameraName { get; set; }

		/// <summary>
		/// 摄像头方位
		/// </summary>
        [RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "0,128")]
		[XmlIgnore]
        public virtual string Position { get; set; }

		/// <summary>
		/// 摄像头类型
		/// </summary>
		[XmlIgnore]
        public virtual CameraType CamType { get; set; }

		/// <summary>
		/// 主机绑定删除状态
		/// </summary>
		[XmlIgnore]
        public virtual MainDeviceDeleteStatus MainDeviceDeleteStatus { get; set; }

		/// <summary>
		/// 绑定到的网关IP
		/// </summary>
		
		[RegexpValidation("(^((1?\\d?\\d|(2([0-4]\\d|5[0-5])))\\.){3}(1?\\d?\\d|(2([0-4]\\d|5[0-5])))$)|(^\\s{0,0}$)", "VALIDATE_STANDARD_IPV4", "0,15", true, 0)]
        [XmlElement(ElementName = "DCGIp")]
		public virtual string GatewayIP { get; set; }

		/// <summary>
		/// 检查是否重置信息
		/// </summary>
		[XmlIgnore]
        public bool IsReseted
		{
			get
			{
				// True only when the filter is at its defaults: vendor IsAll, form All or zero,
				// camera type All, camera name and position blank or whitespace, and online status
				// zero. Device name, both IPs, domain and NVR codes, model type, category and
				// delete status are not checked, so a filter holding only a device name still
				// reports reset.
				return DevVender.IsAll && 
					(DevForm == DevFormType.All || (int)DevForm == 0) &&
					((CamType == CameraType.All && string.IsNullOrWhiteSpace(CameraName) && (int)OnlineStatue == 0) && string.IsNullOrWhiteSpace(Position));
			}
		}
	}
}
