using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Device
{
    /// <summary>
    /// 设备共享结果实体
    /// </summary>
    [XmlRoot("DevInfo")]
    public class DevShareResultEntity
    {
        /// <summary>
        /// 列头
        /// </summary>
        [XmlIgnore]
        public static string Header = "DeviceCode, DeviceName, DevVendorType, DevProtocolType, DevModelType, DeviceType, CameraType, DeviceIP, DevErrorCode, DevErrorCodeDes";

        /// <summary>
        /// 设备编码
        /// </summary>
        [XmlElement("DevCode")]
        public string DeviceCode { get; set; }

        /// <summary>
        /// 错误编码
        /// </summary>
        [XmlElement("DevErrorCode")]
        public string DevErrorCode { get; set; }

        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// 设备厂商
        /// </summary>
        [XmlIgnore]
        public string DevVendorType { get; set; }

        /// <summary>
        /// 设备协议类型
        /// </summary>
        [XmlIgnore]
        public string DevProtocolType { get; set; }

        /// <summary>
        /// 设备型号
        /// </summary>
        [XmlIgnore]
        public string DevModelType { get; set; }

        /// <summary>
        /// 设备类型
        /// </summary>
        [XmlIgnore]
        public string DeviceType { get; set; }

        /// <summary>
        /// 摄像头类型
        /// </summary>
        [XmlIgnore]
        public string CameraType { get; set; }

        /// <summary>
        /// 设备IP
        /// </summary>
        [XmlIgnore]
        public string DeviceIP { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        [XmlIgnore]
        public string DevErrorCodeDes { get; set; }

        /// <summary>
        /// 转换成字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Field order here must match Header so each CSV row lines up with its column names;
            // values holding commas are not escaped and would shift the columns.
            return string.Join(",", DeviceCode, DeviceName, DevVendorType, DevProtocolType, DevModelType, DeviceType, CameraType, DeviceIP, DevErrorCode, DevErrorCodeDes);
        }
    }

    /// <summary>
    /// 设备共享结果比较器（按设备编码）
    /// </summary>
    public class DevShareResultEntityComparer : IEqualityComparer<DevShareResultEntity>
    {
        /// <summary>
        /// 是否相等
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public bool Equals(DevShareResultEntity x, DevShareResultEntity y)
        {
            // Two results are equal when their DeviceCode strings match, so deduplicating keeps
            // one entry per device; a null argument throws.
            return x.DeviceCode == y.DeviceCode;
        }

        /// <summary>
        /// 获取哈希值
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int GetHashCode(DevShareResultEntity obj)
        {
            // A null DeviceCode throws here, so every entry put through a hashed collection with
            // this comparer needs a code.
            return obj.DeviceCode.GetHashCode();
        }
    }
}
