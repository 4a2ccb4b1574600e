using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 是否开启色彩平衡
    /// </summary>
    public enum BalanceEnable
    {
        /// <summary>
        /// 开启
        /// </summary>
        [XmlEnum("1")]
        ON=0,
        /// <summary>
        /// 关闭
        /// </summary>
        [XmlEnum("0")]
        OFF=1
    }
}
