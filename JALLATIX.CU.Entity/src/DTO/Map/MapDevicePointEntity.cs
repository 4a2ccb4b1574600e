/*
 * Represents a device point placed on a map, serialized under root "GISDevInfo" with element names
 * such as "DevCode" that differ from the property names. ConvertFromCamera builds a point from a
 * camera channel and fills only code, name, online flag and camera type. ID, X, Y, MapCode and
 * DevType keep their defaults (null or 0) until the caller sets them. ToString renders the main
 * fields as object-literal text.
 */
using JALLATIX.CU.Entity.Enums;
using System.Linq;
using System.Xml.Serialization;
using System.Text;

namespace JALLATIX.CU.Entity.DTO.Map
{
    /// <summary>
    /// 点位
    /// </summary>
    [XmlRoot("GISDevInfo")]
    public class MapDevicePointEntity
    {
        /// <summary>
        /// Two-character codes meant for DevType. DevType is a plain string, so nothing limits it
        /// to these values.
        /// </summary>
        public const string DevTypeCamera = "01";
        public const string DevTypeAlarmIn = "02";
        /// <summary>
        /// 主键
        /// </summary>
        private string _id;
        [XmlElement("ID")]
        public string ID { get { return this._id; } set { this._id = value; } }


        /// <summary>
        /// 点位ID
        /// </summary>
        private string _deviceCode;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while
        /// deserializing.
        /// </summary>
        public MapDevicePointEntity()
        { }
        [XmlElement("DevCode")]
        public string DeviceCode { get { return this._deviceCode; } set { this._deviceCode = value; } }


        /// <summary>
        /// 点位名称
        /// </summary>
        private string _deviceName;
        [XmlElement("DeviceName")]
        public string DeviceName { get { return this._deviceName; } set { this._deviceName = value; } }
        /// <summary>
        /// 横坐标
        /// </summary>
        private double _x;
        [XmlElement("X")]
        public double X { get { return this._x; } set { this._x = value; } }
        /// <summary>
        /// 纵坐标
        /// </summary>
        private double _y;
        [XmlElement("Y")]
        public double Y { get { return this._y; } set { this._y = value; } }
        /// <summary>
        /// 地图ID
        /// </summary>
        private string _mapCode;
        [XmlElement("MapCode")]
        public string MapCode { get { return this._mapCode; } set { this._mapCode = value; } }

        /// <summary>
        /// 点位状态
        /// </summary>
        private bool _isOnline;
        /// <summary>
        /// XmlSerializer writes this flag as "true" or "false".
        /// </summary>
        [XmlElement("IsOnline")]
        public bool IsOnline { get { return this._isOnline; } set { this._isOnline = value; } }

        /// <summary>
        /// 摄像头类型
        /// </summary>
        private CameraType _cameraType;
        [XmlElement("CameraType")]
        public CameraType CameraType { get { return this._cameraType; } set { this._cameraType = value; } }

        /// <summary>
        /// CameraType appears as its enum name. IsOnline appears as "True" or "False" inside
        /// quotes. ID, MapCode and DevType are not included.
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();

            str.Append("{DeviceCode:\"")
            .Append(DeviceCode)
            .Append("\",DeviceName:\"")
            .Append(DeviceName)
            .Append("\",X:")
            .Append(X.ToString(System.Globalization.CultureInfo.InvariantCulture))
            .Append(",Y:")
            .Append(Y.ToString(System.Globalization.CultureInfo.InvariantCulture))
            .Append(",CameraType:\"")
            .Append(CameraType)
            .Append("\",IsOnline:\"")
            .Append(IsOnline)
            .Append("\"}");

            return str.ToString();
        }

        public static MapDevicePointEntity ConvertFromCamera(VideoInChanInfo p)
        {
            // IsOnline is true only for OnlineStatueType.ON; every other status maps to false.
            return new MapDevicePointEntity
            {
                DeviceCode = p.CameraCode,
                DeviceName = p.CameraName,
                IsOnline = p.IsOnline == OnlineStatueType.ON,
                CameraType = p.CameraType
            };
        }
        /// <summary>
        /// 设备类型
        /// </summary>
        private string _devType;
        [XmlElement("DevType")]
        public string DevType { get { return this._devType; } set { this._devType = value; } }

    }
}
