using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 允许自动删除：日期类型
    /// </summary>
    public enum DayType
    {

        /// <summary>
        /// 任意
        /// </summary>
        [XmlEnum("0")]
        EVERYDAY = 0,

        /// <summary>
        /// 星期一
        /// </summary>
        [XmlEnum("1")]
        MONDAY = 1,

        /// <summary>
        /// 星期二
        /// </summary>
        [XmlEnum("2")]
        TUESDAY = 2,

        /// <summary>
        /// 星期三
        /// </summary>
        [XmlEnum("3")]
        WEDNESDAY = 3,

        /// <summary>
        /// 星期四
        /// </summary>
        [XmlEnum("4")]
        THURSDAY = 4,

        /// <summary>
        /// 星期五
        /// </summary>
        [XmlEnum("5")]
        FRIDAY = 5,

        /// <summary>
        /// 星期六
        /// </summary>
        [XmlEnum("6")]
        SATURDAY = 6,

        /// <summary>
        /// 星期日
        /// </summary>
        [XmlEnum("7")]
        SUNDAY = 7
    }
    
}
