using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 布防计划信息类
    /// </summary>
    [Serializable]
    [XmlRoot("GuardPlan")]
    public class GuardPlanEntity
    {
        /// <summary>
        /// 布防时间
        /// </summary>
        [XmlElement("GuardTime")]
        public GuardTimeEntity GuardTime { get; set; }
    }
}
