using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    ///是否开启缓存 
    /// </summary>
    public enum CacheEnum
    {
        /// <summary>
        /// 开启
        /// </summary>
        [XmlEnum("1")]
        OPEN=0,
        /// <summary>
        /// 关闭
        /// </summary>
        [XmlEnum("0")]
        CLOSE=1
    }
}
