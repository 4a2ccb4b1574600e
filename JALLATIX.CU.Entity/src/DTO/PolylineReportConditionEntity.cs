/*
 * Query condition naming a node, a device and a time window for a polyline report, serialized as
 * NodeCode, DeviceCode, StartTime and EndTime under a Content root.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 拓扑环网线路最差的N条多义线查询接口 3068530
    /// </summary>
    [XmlRoot("Content")]
    [Serializable]
    public class PolylineReportConditionEntity : EntityBase
    {
        private string nodeCode;

        private string deviceCode;

        /// <summary>
        /// Start and end times are plain strings with no format or order check here, so the text
        /// sent is exactly what the caller set; a null value omits the element.
        /// </summary>
        private string startTime;

        private string endTime;

        /// <summary>
        /// 网元ID
        /// </summary>
        [XmlElement("NodeCode")]
        public string NodeCode { get => nodeCode; set => nodeCode = value; }

        /// <summary>
        /// 设备ID
        /// </summary>
        [XmlElement("DeviceCode")]
        public string DeviceCode { get => deviceCode; set => deviceCode = value; }

        /// <summary>
        /// 查询开始时间
        /// </summary>
        [XmlElement("StartTime")]
        public string StartTime { get => startTime; set => startTime = value; }

        /// <summary>
        /// 查询结束时间
        /// </summary>
        [XmlElement("EndTime")]
        public string EndTime { get => endTime; set => endTime = value; }
    }
}
