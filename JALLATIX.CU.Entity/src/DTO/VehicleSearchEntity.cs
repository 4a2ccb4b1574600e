/*
 * Collects the filters for a vehicle search and carries them as a VicSearchInfo XML element. The
 * filters are gate name, direction, plate, handling state, plate and vehicle attributes, lane,
 * violation type, time window, speed range and picture attribute. Although the class derives from
 * PropertyChangedNotifier, none of its setters raises a change notification; each only stores the
 * value.
 */
using System;
using JALLATIX.CU.Entity.Enums.CheckPoint;
using JALLATIX.EIVS.CoreService.Utils;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 车辆查询筛选条件实体
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "VicSearchInfo")]
    public class VehicleSearchEntity : PropertyChangedNotifier
    {
        /// <summary>
        /// A null string is omitted from the XML, unlike the enum filters, which are always
        /// written.
        /// </summary>
        private string tollGateName;
        [XmlElement(ElementName = "TollGateName")]
        public string TollGateName
        {
            get { return tollGateName; }
            set { tollGateName = value; }
        }


        /// <summary>
        /// Each enum field starts at its type's zero value. An unset filter is therefore not
        /// omitted: XmlSerializer writes the zero value by member name, and fails if the enum
        /// defines no member for it.
        /// </summary>
        private DirectionTypeEnum driveDirect;
        [XmlElement(ElementName = "DriveDirect")]
        public DirectionTypeEnum DriveDirect
        {
            get { return driveDirect; }
            set { driveDirect = value; }
        }


        private string plateLicense;
        [XmlElement(ElementName = "PlateLicense")]
        public string PlateLicense
        {
            get { return plateLicense; }
            set { plateLicense = value; }
        }


        /// <summary>
        /// The element name HandleFlage must stay exactly as spelled to match the XML exchanged
        /// with the other side.
        /// </summary>
        private VehicleStatusEnum handleFlage;
        [XmlElement(ElementName = "HandleFlage")]
        public VehicleStatusEnum HandleFlage
        {
            get { return handleFlage; }
            set { handleFlage = value; }
        }


        private PlateColorEnum plateColor;
        [XmlElement(ElementName = "PlateColor")]
        public PlateColorEnum PlateColor
        {
            get { return plateColor; }
            set { plateColor = value; }
        }


        private VehicleTypeEnum vehicleType;
        [XmlElement(ElementName = "VehicleType")]
        public VehicleTypeEnum VehicleType
        {
            get { return vehicleType; }
            set { vehicleType = value; }
        }


        private VehicleColorEnum vehicleColor;
        [XmlElement(ElementName = "VehicleColor")]
        public VehicleColorEnum VehicleColor
        {
            get { return vehicleColor; }
            set { vehicleColor = value; }
        }


        private PlateTypeEnum plateType;
        [XmlElement(ElementName = "PlateType")]
        public PlateTypeEnum PlateType
        {
            get { return plateType; }
            set { plateType = value; }
        }


        /// <summary>
        /// Lane is a string, so no numeric range is checked.
        /// </summary>
        private string laneChannel;
        [XmlElement(ElementName = "LaneChannel")]
        public string LaneChannel
        {
            get { return laneChannel; }
            set { laneChannel = value; }
        }


        private IllegalTypeEnum customIllegalType;
        [XmlElement(ElementName = "CustomIllegalType")]
        public IllegalTypeEnum CustomIllegalType
        {
            get { return customIllegalType; }
            set { customIllegalType = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        private string startTime;
        /// <summary>
        /// Start and end times are strings; nothing here parses them or checks that StartTime comes
        /// before EndTime.
        /// </summary>
        [XmlElement(ElementName = "StartTime")]
        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        private string endTime;
        [XmlElement(ElementName = "EndTime")]
        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
        /// <summary>
        /// 最小速度
        /// </summary>
        private string minSpeed;
        /// <summary>
        /// Speeds are strings too, with no check that either is numeric or that MinSpeed is at most
        /// MaxSpeed.
        /// </summary>
        [XmlElement(ElementName = "MinSpeed")]
        public string MinSpeed
        {
            get { return minSpeed; }
            set { minSpeed = value; }
        }
        /// <summary>
        /// 最大速度
        /// </summary>
        private string maxSpeed;
        [XmlElement(ElementName = "MaxSpeed")]
        public string MaxSpeed
        {
            get { return maxSpeed; }
            set { maxSpeed = value; }
        }
        /// <summary>
        /// Like the other enums, it is always written, by member name.
        /// </summary>
        private PicAttrEnum picAttr;
        [XmlElement(ElementName = "PicAttr")]
        public PicAttrEnum PicAttr
        {
            get { return picAttr; }
            set { picAttr = value; }
        }
    }
}
