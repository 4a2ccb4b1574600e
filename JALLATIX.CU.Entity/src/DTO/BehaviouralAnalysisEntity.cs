/*
 * Carries two CDATA payloads, MSF and IMS, under a BehaviouralAnalysis root; the empty constructor
 * leaves both null until set or deserialized.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("BehaviouralAnalysis")]
    public class BehaviouralAnalysisEntity
    {
        public BehaviouralAnalysisEntity()
        { }

        [XmlElement(ElementName = ("MSF"), Type = typeof(CDATA))]
        public CDATA MSF { get; set; }

        [XmlElement(ElementName = ("IMS"), Type = typeof(CDATA))]
        public CDATA IMS { get; set; }
    }
}
