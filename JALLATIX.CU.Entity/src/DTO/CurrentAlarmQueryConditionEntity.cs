using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 查询当前告警,当前告警查询条件实体类
    /// </summary>
    [Serializable]
    public class CurrentAlarmQueryConditionEntity: EntityBase
    {
        /// <summary>
        /// 是否只查urgent
        /// </summary>
        public virtual bool IsUrgent { get; set; }

        /// <summary>
        /// 是否只查important
        /// </summary>
        public virtual bool IsImportant { get; set; }

        /// <summary>
        /// 是否只查general
        /// </summary>
        public virtual bool IsGeneral { get; set; }

        /// <summary>
        /// 是否只查prompt
        /// </summary>
        public virtual bool IsPrompt { get; set; }

        /// <summary>
        /// 按告警等级查询
        /// </summary>
        [XmlElement("AlarmLevelValue")]
        public virtual string AlarmLevelValue { get; set; }
        /// <summary>
        /// 查询告警范围:按照子域还是网元查询
        /// </summary>
        public virtual AlarmRangeTypeEnum AlarmRangeType { get; set; }

        /// <summary>
        /// 子域编码或者网元id列表,用逗号隔开
        /// </summary>
        public virtual string QueryRange { get; set; }
    }
}
