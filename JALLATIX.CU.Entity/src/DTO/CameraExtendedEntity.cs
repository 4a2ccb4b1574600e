/*
 * Carries a camera's extended transport and security settings as an XML document rooted at
 * CameraExtendedInfo. It holds several enum-valued settings, a nested media-security object and a
 * pattern-validated parameter string. Every property is virtual and passes straight through to its
 * backing field without conversion.
 */
using System;
using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 摄像机扩展信息实体
    /// </summary>
    [Serializable]
    [XmlRoot("CameraExtendedInfo")]
    public class CameraExtendedEntity
   {
     
		
		private WatermarkEnum m_watermark; 
		/// <summary>
		/// 水印状态
		/// </summary>
		[XmlElement("WatermarkEnable")]
		public virtual WatermarkEnum Watermark
		{
			 get{ return m_watermark;}
			 set{m_watermark = value;}
		}
		
		private ReliableTransmissionEnum m_reliableTransmission; 
		/// <summary>
		/// 可靠传输状态
		/// </summary>
		[XmlElement("ReliableTransmission")]
		public virtual ReliableTransmissionEnum ReliableTransmission
		{
			 get{ return m_reliableTransmission;}
			 set{m_reliableTransmission = value;}
		}
		
		/// <summary>
		/// Only the element name FECMatrix appears in the XML; the Maxtrix spelling stays confined
		/// to the field and enum type.
		/// </summary>
		private MaxtrixModeEnum m_maxtrixMode; 
		/// <summary>
		/// 纠错矩阵
		/// </summary>
		[XmlElement("FECMatrix")]
		public virtual MaxtrixModeEnum FECMatrix
		{
			 get{ return m_maxtrixMode;}
			 set{m_maxtrixMode = value;}
		}
		
		private BandwidthAdaptiveEnum m_bandwidthAdaptive; 
		/// <summary>
		/// 低带宽自适应
		/// </summary>
		[XmlElement("BandwidthAdaptive")]
		public virtual BandwidthAdaptiveEnum BandwidthAdaptive
		{
			 get{ return m_bandwidthAdaptive;}
			 set{m_bandwidthAdaptive = value;}
		}

		private CacheEnum m_cache; 
		/// <summary>
		/// 本地缓存状态
		/// </summary>
        [XmlElement("Cache")]
		public virtual CacheEnum Cache
		{
			 get{ return m_cache; }
			 set{ m_cache = value; }
		}

        /// <summary>
        /// Left null until set; a null value is omitted from serialized XML, and a document without
        /// a MediaSecurityInfo element deserializes with it still null.
        /// </summary>
        private MediaSecurityEntity m_accessSecurity; 
		/// <summary>
		/// 码流加密
		/// </summary>
		[XmlElement("MediaSecurityInfo")]
		public virtual MediaSecurityEntity MediaSecurityInfo
		{
			 get{ return m_accessSecurity;}
			 set{m_accessSecurity = value;}
		}

		/// <summary>
		/// The validation pattern accepts exactly eight hexadecimal digits in either case, such as
		/// 0A1b2C3d, or an empty string, since \s{0,0} matches nothing; a nine-digit value or one
		/// containing a space does not match.
		/// </summary>
		private string m_transparentParameter; 
		/// <summary>
		/// 透明通道参数
		/// </summary>
		[XmlElement("TransparentParameter")]
        [RegexpValidation("^[0-9a-fA-F]{8}$|(^\\s{0,0}$)", "VALIDATE_COMMON_TransparentParameter", "")]
		public virtual string TransparentParameter
		{
			 get{ return m_transparentParameter;}
			 set{m_transparentParameter = value;}
		}

    }
}
