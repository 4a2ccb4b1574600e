/*
 * Carries a rule's type, mode and source-overlay input mode as three enum-valued child elements of
 * a RuleTypeInfo XML root, read and written through XmlSerializer.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 规则的类型相关信息
    /// </summary>
    [Serializable]
    [XmlRoot("RuleTypeInfo")]
    public class RuleTypeInfoEntity
    {
        /// <summary>
        /// 规则类型
        /// </summary>		
        private BaRuleType ruleType;

        /// <summary>
        /// 规则模式
        /// </summary>		
        private ComplexModeType mode;

        /// <summary>
        /// 信源叠加模式
        /// </summary>		
        private ComplexInputModeType inputMode;

        /// <summary>
        /// 规则类型。
        /// </summary>
        [XmlElement(ElementName = "RuleType")]
        public virtual BaRuleType RuleType
        {
            // XmlSerializer reads these enums from element text, so text that matches no
            // serialized value of the enum makes deserialization fail.
            get { return this.ruleType; }
            set { this.ruleType = value; }
        }

        /// <summary>
        /// 规则模式。
        /// </summary>
        [XmlElement("Mode")]
        public virtual ComplexModeType Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }
        /// <summary>
        /// Each property is virtual, so a derived class can override how these values are read or
        /// stored.
        /// </summary>
        [XmlElement("InputMode")]
        public virtual ComplexInputModeType InputMode
        {
            get { return this.inputMode; }
            set { this.inputMode = value; }
        }
    }
}
