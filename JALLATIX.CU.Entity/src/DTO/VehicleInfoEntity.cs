/*
 * Holds one vehicle capture record that is exchanged as a VehicleInfo XML element. Its times are
 * kept as the raw compact strings the XML carries. Display properties are computed on read and
 * excluded from serialization; they turn those strings into local-time text and fall back to empty
 * text when parsing fails. Setting the handling status pushes a resource-resolved label into
 * HandleFlageStr, whose setter raises property-change notification for bound views.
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
    public class VehicleInfoEntity : PropertyChangedNotifier
    {  
        [XmlElement(ElementName = "ID")]
        public int Id { get; set; }
        [XmlElement(ElementName = "IPCCode")]
        public string IPCCode { get; set; }
        [XmlElement(ElementName = "TollGateName")]
        public string TollGateName { get; set; }
        [XmlElement(ElementName = "PlateLicense")]
        public string PlateLicense { get; set; }
        [XmlElement(ElementName = "SnapTime")]
        public string SnapTime { get; set; }
        /// <summary>
        /// Parses exactly fourteen digits, year through second. ParseExact returns an
        /// unspecified-kind DateTime, which ToLocalTime treats as UTC, so a value read as 08:00:00
        /// is shown as 16:00:00 on a UTC+8 machine. Null or empty text returns empty without
        /// parsing.
        /// </summary>
        [XmlIgnore]
        public virtual string SnapTimeDisplay
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(SnapTime))
                        return DateTime.ParseExact(SnapTime, "yyyyMMddHHmmss", Thread.CurrentThread.CurrentCulture).ToLocalTime().ToStringDst();
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    // Any parse failure, such as a twelve-digit value or non-digit text, is logged
                    // at debug level and swallowed, so a bad record yields empty text instead of
                    // an exception.
                    LogService.Debug(ex.Message + ex.StackTrace);
                    return string.Empty;
                }
            }
        }
        [XmlElement(ElementName = "UploadTime")]
        public string UploadTime { get; set; }
        /// <summary>
        /// Uses the same fourteen-digit parse, UTC-to-local shift and empty fallback as
        /// SnapTimeDisplay.
        /// </summary>
        [XmlIgnore]
        public virtual string UploadTimeDisplay
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(UploadTime))
                        return DateTime.ParseExact(UploadTime, "yyyyMMddHHmmss", Thread.CurrentThread.CurrentCulture).ToLocalTime().ToStringDst();
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    LogService.Debug(ex.Message + ex.StackTrace);
                    return string.Empty;
                }
            }
        }
        [XmlElement(ElementName = "VehicleSpeed")]
        public int VehicleSpeed { get; set; }
        [XmlElement(ElementName = "VehicleType")]
        public string VehicleType { get; set; }
        [XmlElement(ElementName = "LaneChannel")]
        public string LaneChannel { get; set; }
        [XmlElement(ElementName = "PlateColor")]
        public string PlateColor { get; set; }
        [XmlElement(ElementName = "VehicleColor")]
        public string VehicleColor { get; set; }
        [XmlElement(ElementName = "Reserve")]
        public string Reserve { get; set; }
        /// <summary>
        /// Backing field, so the setter can compare the old and new values before refreshing the
        /// label.
        /// </summary>
        VehicleStatusEnum handleFlage;
        [XmlElement(ElementName = "HandleFlage")]
        public VehicleStatusEnum HandleFlage
        {
            get { return handleFlage; }
            set
            {
                // Only a changed value refreshes the label, so deserializing the enum's default
                // value into a new object leaves HandleFlageStr null.
                if (handleFlage != value)
                {
                    handleFlage = value;
                    HandleFlageStr = handleFlage.FindResource(true);
                }
            }
        }
        string handleFlageStr;
        [XmlIgnore]
        public string HandleFlageStr
        {
            get { return handleFlageStr; }
            set
            {
                handleFlageStr = value;
                // HandleFlage raises no notification of its own, so this is how bound views learn
                // that the status changed.
                this.NotifyPropertyChanged(() => HandleFlageStr);
            }
        }
        [XmlElement(ElementName = "PictureIDs")]
        public string PictureIDs { get; set; }
        [XmlElement(ElementName = "PlateLicenseManual")]
        public string PlateLicenseManual { get; set; }
        [XmlElement(ElementName = "RelaLaneDirectionType")]
        public string RelaLaneDirectionType { get; set; }
        [XmlElement(ElementName = "PlateInfo")]
        public PlateInfoEntity PlateInfo { get; set; }
        [XmlElement(ElementName = "VehicleInfo")]
        public string VehicleInfo { get; set; }
    }
}
