using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums.TVWall
{
    /// <summary>
    /// 键寻控制键盘支持的品牌
    /// </summary>
    public enum NetKeyBoardType
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// All
        /// </summary>
        All = 1,

        /// <summary>
        /// 红苹果
        /// </summary>
        [XmlEnum("RedApple")]
        RED_APPLE = 2,
        /// <summary>
        /// 天地伟业
        /// </summary>
        [XmlEnum("Tiandy")]
        TIANDI = 4
    }
}
