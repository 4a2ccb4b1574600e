using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 模板文件大小类型
    /// </summary>
    public enum FaceTemplateSizeType
    {
        /// <summary>
        /// 小辅助算法
        /// </summary>
        [XmlEnum("0")]
        Small = 0,

        /// <summary>
        /// 中算法
        /// </summary>
        [XmlEnum("1")]
        Middle = 1,

        /// <summary>
        /// 大算法
        /// </summary>
        [XmlEnum("2")]
        Big = 2
    }
}
