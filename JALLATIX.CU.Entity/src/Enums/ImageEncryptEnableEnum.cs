using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 是否开启图片加密
    /// </summary>
    public enum ImageEncryptEnableEnum
    {
        /// <summary>
        /// 没有开启
        /// </summary>
        [XmlEnum("0")]
        ImageEncryptEnableUnChecked = 0,

        /// <summary>
        /// 开启
        /// </summary>
        [XmlEnum("1")]
        ImageEncryptEnableChecked = 1
    }
}
