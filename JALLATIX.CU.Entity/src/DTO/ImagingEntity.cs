/*
 * Holds a camera's imaging settings as one XML document rooted at ImagingInfo. Each settings group
 * maps to its own child element through a plain property backed by a field. XmlSerializer writes
 * IrCutFilter only when it has a value, and never writes CameraCode.
 */
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	[System.Serializable]
	[XmlRoot("ImagingInfo")]
	public class ImagingEntity
	{
		private ImagingBasicEntity basicInfo;
		private BacklightEntity backlightInfo;
		private ExposureEntity exposureInfo;
		private FocusEntity focusInfo;
		/// <summary>
		/// Nullable, so "not set" stays distinct from any enum member and can be left out of the
		/// XML entirely.
		/// </summary>
		private IrCutFilterEnum? iRCutFilter;
		private WideDynamicEntity wideDynamic;
		private string sharpness;
		private WhiteBalanceEntity whiteBalanceInfo;
		private StabilizationEntity stabilizationInfo;
		private string _cameraCode;

		[XmlElement("BasicInfo")]
		public virtual ImagingBasicEntity BasicInfo
		{
			get { return basicInfo; }
			set { basicInfo = value; }
		}
		[XmlElement("BacklightInfo")]
		public virtual BacklightEntity BacklightInfo
		{
			get { return backlightInfo; }
			set { backlightInfo = value; }
		}
		[XmlElement("ExposureInfo")]
		public virtual ExposureEntity ExposureInfo
		{
			get { return exposureInfo; }
			set { exposureInfo = value; }
		}
		[XmlElement("FocusInfo")]
		public virtual FocusEntity FocusInfo
		{
			get { return focusInfo; }
			set { focusInfo = value; }
		}
		[XmlElement("IrCutFilter")]
		public virtual IrCutFilterEnum? IrCutFilter
		{
			get { return iRCutFilter;}
			set { iRCutFilter = value; }
		}
		[XmlElement("WideDynamic")]
		public virtual WideDynamicEntity WideDynamic
		{
			get { return wideDynamic; }
			set { wideDynamic = value;}
		}
		[XmlElement("Sharpness")]
		public virtual string Sharpness
		{
			get { return sharpness; }
			set { sharpness = value; }
		}
		[XmlElement("WhiteBalanceInfo")]
		public virtual WhiteBalanceEntity WhiteBalanceInfo
		{
			get { return whiteBalanceInfo; }
			set { whiteBalanceInfo = value; }
		}
		[XmlElement("StabilizationInfo")]
		public virtual StabilizationEntity StabilizationInfo
		{
			get { return stabilizationInfo; }
			set { stabilizationInfo = value; }
		}
		/// <summary>
		/// Excluded from XML, so CameraCode is null after deserializing and must be set by the
		/// caller again.
		/// </summary>
		[XmlIgnore]
		public string CameraCode
		{
			get { return _cameraCode; }
			set { _cameraCode = value; }
		}

		/// <summary>
		/// XmlSerializer finds this method by the name pattern ShouldSerialize plus the property
		/// name, so renaming either member breaks the pairing. When it returns false, the
		/// IrCutFilter element is omitted.
		/// </summary>
		public virtual bool ShouldSerializeIrCutFilter()
		{
			return this.IrCutFilter.HasValue;
		}
	}
}
