using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 导出数据有无标题枚举
    /// </summary>
    public enum HaveShoppingCartType
    {

        /// <summary>
        /// 没有
        /// </summary>
        [XmlEnum("0")]
        No = 0,

        /// <summary>
        /// 有
        /// </summary>
        [XmlEnum("1")]
        Yes = 1,
    }
}
