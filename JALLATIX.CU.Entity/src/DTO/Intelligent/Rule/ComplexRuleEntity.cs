/*
 * Carries a complex (compound) rule: its template, an event name, whether the alarm is valid, the
 * valid and repeat times and the alarm interval between rules. The nested template is written as a
 * ComplexRuleTemplate element, which overrides the root name declared on
 * ComplexRuleTemplateEntity.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Intelligent.Rule
{
    [Serializable]
    [XmlRoot("ComplexRule")]
    public class ComplexRuleEntity
    {
        public ComplexRuleEntity()
        { }

        [XmlElement(ElementName = ("ComplexRuleTemplate"))]
        public virtual ComplexRuleTemplateEntity ComplexRuleTemplate { get; set; }

        [XmlElement(ElementName = ("ComplexEventName"))]
        public virtual string ComplexEventName { get; set; }

        [XmlElement(ElementName = ("IsAlarmValid"))]
        public bool IsAlarmValid { get; set; }

        [XmlElement(ElementName = ("ValidTime"))]
        public virtual int ValidTime { get; set; }

        [XmlElement(ElementName = ("RepeatTime"))]
        public virtual int RepeatTime { get; set; }

        /// <summary>
        /// 复合规则间报警时间间隔
        /// </summary>
        [XmlElement(ElementName = ("AlarmIntervalTime"))]
        public virtual int AlarmIntervalTime { get; set; }
    }
}
