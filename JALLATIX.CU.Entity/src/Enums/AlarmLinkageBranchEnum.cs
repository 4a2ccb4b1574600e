using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警联动分支执行条件
    /// </summary>
    public enum AlarmLinkageBranchEnum
    {
        /// <summary>
        /// 0 总是执行联动分支
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        EXECUTE_ALLWAYS = 0,
        /// <summary>
        /// 1- 当选中告警确认时，如告警未确认执行联动分支
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        EXECUTE_AFTER_CONFIRM = 1,
        /// <summary>
        /// 2-当选中延时N分钟执行时，每N分钟执行一次联动分支
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2")]
        EXECUTE_DELAYED = 2
    }
}
