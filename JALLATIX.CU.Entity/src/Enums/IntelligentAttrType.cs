using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 智能属性类型
    /// </summary>
    public enum IntelligentAttrType
    {
        /// <summary>
        /// None is -1 with no XmlEnum code, so it is written by name, not a digit.
        /// </summary>
        None = -1,

        /// <summary>
        /// 普通
        /// </summary>
        [XmlEnum("0")]
        Common = 0,

        /// <summary>
        /// 人脸检测
        /// </summary>
        [XmlEnum("1")]
        FaceDetect = 1,

        /// <summary>
        /// 车牌分析
        /// </summary>
        [XmlEnum("2")]
        LicensePlateAnalysis = 2
    }
}
