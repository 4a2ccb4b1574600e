using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 录像计划执行类型
    /// </summary>
    public enum ExecuteType
    {
        /// <summary>
        /// nvr执行该计划
        /// </summary>
        [XmlEnum("0")]
        NVR = 0,
        /// <summary>
        /// mbu执行该计划
        /// </summary>
        [XmlEnum("1")]
        MBU = 1
    }
}
