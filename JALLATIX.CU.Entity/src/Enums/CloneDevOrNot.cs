using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 通道类型筛选
    /// </summary>
    public enum CloneDevOrNot
    {
        /// <summary>
        /// 全部通道
        /// </summary>
        [XmlEnum("0")]
        All = 0,

        /// <summary>
        /// 镜像通道
        /// </summary>
        [XmlEnum("1")]
        ShadowIpc = 1,

        /// <summary>
        /// 普通通道
        /// </summary>
        [XmlEnum("2")]
        NotShadowIpc = 2
    }
}
