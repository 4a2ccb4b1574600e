/*
 * Wraps the behavioural analysis rules for a start-learning request; the single
 * BehaviouralAnalysis child element is bound through the CDATA type and is omitted when null.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("RuleList")]
    public class RuleList
    {
        private CDATA behaviouralAnalysis;

        [XmlElement(ElementName="BehaviouralAnalysis", Type=typeof(CDATA))]
        public CDATA BehaviouralAnalysis
        {
            get
            {
                return this.behaviouralAnalysis;
            }
            set
            {
                this.behaviouralAnalysis = value;
            }
        }
    }
}
