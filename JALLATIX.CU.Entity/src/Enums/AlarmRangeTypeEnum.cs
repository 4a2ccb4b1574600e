using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警联动节点类型
    /// </summary>
    public enum AlarmRangeTypeEnum
    {
        /// <summary>
        /// 按告警类型
        /// </summary>
        [XmlEnum("AlarmType")]
        AlarmType = 0,

        /// <summary>
        /// 按告警输入设备联动
        /// </summary>
        [XmlEnum("AlarmInName")]
        AlarmInName = 1,

        /// <summary>
        /// 按地点联动项
        /// </summary>
        [XmlEnum("LocationInfo")]
        LocationInfo = 2
    }
}
