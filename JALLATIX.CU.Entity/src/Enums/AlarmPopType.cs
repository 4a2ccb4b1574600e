using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警窗口弹出方式
    /// </summary>
    public enum AlarmPopType
    {
        /// <summary>
        /// 全忽略，不弹出
        /// </summary>
        [XmlEnum("0")]
        FullScreenNoPop = 0,
        /// <summary>
        /// 全屏每次窗口置到前端
        /// </summary>
        [XmlEnum("1")]
        AlwaysPop = 1,

    }
}
