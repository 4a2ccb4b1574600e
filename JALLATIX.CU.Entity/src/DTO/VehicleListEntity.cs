/*
 * Describes one vehicle row from a list query, serialized under the same VehicleInfo root name as
 * the single-record entity but with a different shape. The ID and speed are text, and the type,
 * colours, plate details, handling status and picture attribute arrive as enum elements. Each of
 * these enums has a companion XmlIgnore string property that resolves its label through
 * FindResource(true) on every read, so labels follow the enum value without stored state or change
 * notification. Time display properties parse the raw strings on demand and give empty text on
 * failure.
 */
using JALLATIX.CU.Entity.Enums.CheckPoint;
using System;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.EIVS.CoreService;
using System.Threading;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot(ElementName = "VehicleInfo")]
    public class VehicleListEntity : PropertyChangedNotifier
    {
        [XmlElement(ElementName = "ID")]
        public string Id { get; set; }
        [XmlElement(ElementName = "IPCCode")]
        public string IPCCode { get; set; }
        [XmlElement(ElementName = "TollGateName")]
        public string TollGateName { get; set; }
        [XmlElement(ElementName = "PlateLicense")]
        public string PlateLicense { get; set; }

        [XmlElement(ElementName = "SnapTime")]
        public string SnapTime { get; set; }
        [XmlElement(ElementName = "NvrCode")]
        public string NvrCode { get; set; }
        /// <summary>
        /// Expects seventeen digits including milliseconds, so a value ending in 153 carries 153
        /// ms; a fourteen-digit value without the fff part fails ParseExact and shows empty. Unlike
        /// VehicleInfoEntity, no ToLocalTime conversion is applied, so the time is shown as
        /// received.
        /// </summary>
        [XmlIgnore]
        public virtual string SnapTimeDisplay
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(SnapTime))
                        return DateTime.ParseExact(SnapTime, "yyyyMMddHHmmssfff", Thread.CurrentThread.CurrentCulture).ToStringDst();
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    // Failures are logged as errors with the whole exception, and the property
                    // returns empty text instead of throwing.
                    LogService.Error(ex);
                    return string.Empty;
                }
            }
        }
        [XmlElement(ElementName = "UploadTime")]
        public string UploadTime { get; set; }
        /// <summary>
        /// Uses the fourteen-digit format without milliseconds, so in this entity a snap-time
        /// string and an upload-time string do not share one format.
        /// </summary>
        [XmlIgnore]
        public virtual string UploadTimeDisplay
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(UploadTime))
                        return DateTime.ParseExact(UploadTime, "yyyyMMddHHmmss", Thread.CurrentThread.CurrentCulture).ToStringDst();
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    LogService.Error(ex);
                    return string.Empty;
                }
            }
        }
        [XmlElement(ElementName = "VehicleSpeed")]
        public string VehicleSpeed { get; set; }
        /// <summary>
        /// XmlSerializer maps the element text to a VehicleTypeEnum member; text matching no member
        /// makes deserialization of the whole object fail.
        /// </summary>
        [XmlElement(ElementName = "VehicleType")]
        public VehicleTypeEnum _VehicleType { get; set; }
        /// <summary>
        /// Read-only and ignored by XML, so only the enum value round-trips and the label is
        /// recomputed on each read.
        /// </summary>
        [XmlIgnore]
        public string VehicleType
        {
            get { return _VehicleType.FindResource(true); }
        }
        [XmlElement(ElementName = "VehicleColor")]
        public VehicleColorEnum _VehicleColor { get; set; }
        [XmlIgnore]
        public string VehicleColor
        {
            get { return _VehicleColor.FindResource(true); }
        }
        [XmlElement(ElementName = "VehicleLength")]
        public string VehicleLength { get; set; }
        [XmlElement(ElementName = "LaneChannel")]
        public string LaneChannel { get; set; }
        [XmlElement(ElementName = "PlateColor")]
        public PlateColorEnum _PlateColor { get; set; }
        [XmlIgnore]
        public string PlateColor
        {
            get { return _PlateColor.FindResource(true); }
        }
        [XmlElement(ElementName = "PlateType")]
        public PlateTypeEnum _PlateType { get; set; }
        [XmlIgnore]
        public string PlateType
        {
            get { return _PlateType.FindResource(true); }
        }
        /// <summary>
        /// Plain auto-property: unlike VehicleInfoEntity.HandleFlage, changing it raises no
        /// notification, so the HandleFlage text updates in a view only when the view reads it
        /// again.
        /// </summary>
        [XmlElement(ElementName = "HandleFlage")]
        public VehicleStatusEnum _HandleFlage
        {
            get;
            set;
        }
        [XmlIgnore]
        public string HandleFlage
        {
            get { return _HandleFlage.FindResource(true); }
        }

        [XmlElement(ElementName = "Reserve")]
        public string Reserve { get; set; }
        [XmlElement(ElementName = "CustomIllegalType")]
        public string CustomIllegalType { get; set; }
        /// <summary>
        /// Nested element deserialized into a PictureIDEntity; it stays null when the XML has no
        /// PictureIDList element.
        /// </summary>
        [XmlElement(ElementName = "PictureIDList")]
        public PictureIDEntity PictureIDList { get; set; }
        [XmlElement(ElementName = "PicAttr")]
        public PicAttrEnum _PicAttr { get; set; }
        /// <summary>
        /// Same pattern as the other labels: it is resolved from _PicAttr on every read and never
        /// serialized.
        /// </summary>
        [XmlIgnore]
        public string PicAttr { get { return _PicAttr.FindResource(true); } }
    }
}
