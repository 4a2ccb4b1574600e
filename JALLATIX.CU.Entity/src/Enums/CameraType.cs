using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 摄像机类型枚举
    /// </summary>
    public enum CameraType
    {
        /// <summary>
        /// 全部
        /// </summary>
        None = 0,
        /// <summary>
        /// None and All carry no XmlEnum code and serialize by name. From FIX up, each value is a
        /// distinct power of two, one bit per XML code.
        /// </summary>
        All = 1,

        /// <summary>
        /// 定焦枪机
        /// </summary>
        [XmlEnum("FIX")]
        FIX = 2,

        /// <summary>
        /// 可透镜转动摄像机
        /// </summary>
        [XmlEnum("PTZ")]
        PTZ = 4,

        /// <summary>
        /// 可视云台
        /// </summary>
        [XmlEnum("DOME")]
        DOME = 8,

        /// <summary>
        /// 定焦球型摄像机
        /// </summary>
        [XmlEnum("FIX_DOME")]
        HALFDOME = 16,

        /// <summary>
        /// 一体化摄像机
        /// </summary>
        [XmlEnum("BULLET")]
        BULLET = 32
    }
}
