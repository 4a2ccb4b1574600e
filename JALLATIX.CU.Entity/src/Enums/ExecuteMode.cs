using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 计划响应状态
    /// </summary>
    public enum ExecuteMode
    {
        /// <summary>
        /// 及时响应
        /// </summary>
        [XmlEnum("0")]
        Immediately = 0,
       /// <summary>
        /// 延时响应
       /// </summary>
        [XmlEnum("1")]
        Postpone = 1
    }
}
