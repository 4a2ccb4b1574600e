/*
 * Groups the settings of one rule group on a stream: its id, stream, rule type and one optional
 * section per analysis kind, namely video quality diagnosis, behavioural analysis, the
 * BA_Rule_LIST rule list and face recognition. The class has no XmlRoot, so when written on its
 * own its root element takes the class name.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO.Intelligent.Rule
{
    [Serializable]
    public class RuleGroupEntity
    {
        public RuleGroupEntity()
        { }

        [XmlElement(ElementName = ("RuleGroupID"))]
        public virtual string RuleGroupID { get; set; }

        [XmlElement(ElementName = ("StreamID"))]
        public virtual StreamID StreamID { get; set; }

        [XmlElement(ElementName = ("RuleType"))]
        public virtual RuleType RuleType { get; set; }

        [XmlElement(ElementName = ("VideoQualityDiagnosis"))]
        public VideoQualityDiagnosisEntity VideoQualityDiagnosisEntity { get; set; }

        [XmlElement(ElementName = ("BehaviouralAnalysis"))]
        public virtual BehaviouralAnalysisEntity BehaviouralAnalysis { get; set; }

        [XmlElement(ElementName = ("BA_Rule_LIST"))]
        public virtual BaRuleListEntity BaRuleList { get; set; }

        [XmlElement(ElementName = ("FaceRecognition"))]
        public virtual FaceRecognitionEntity FaceRecognition { get; set; }
    }
}
