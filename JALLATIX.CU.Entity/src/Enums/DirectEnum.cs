using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 服务流传输方向
    /// </summary>
    public enum DirectEnum
    {
        /// <summary>
        /// 本域到上级域
        /// </summary>
        [XmlEnum("1")]
        LocalToOut = 0,

        /// <summary>
        /// 上级域到本域
        /// </summary>
        [XmlEnum("2")]
        OutToLocal = 1
    }
}
