/*
 * Carries a request that sets analysis rules on a camera: shared common parameters plus five rule
 * kinds, tripwire, object removal, perimeter intrusion, static object and loitering, each as its
 * own child element under CV_CONTENT. Callers fill only the rules they want to send; the rest stay
 * null and XmlSerializer leaves their elements out, so the output holds only the rules that were
 * set.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Shares the CV_CONTENT root with the other messages, so the root name alone does not tell
    /// which message a document holds.
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgSetPUCameraRuleReqEntity
    {
        /// <summary>
        /// These fields have no initializer, so each starts null until a setter or deserialization
        /// assigns it.
        /// </summary>
        private PuCommonParamEntity _commonParam;
        private PuTripwireRuleEntity _tripwireRule;
        private PuObjectRemovalRuleEntity _objectRemovalRule;
        private PuPerimeterInbreakRuleEntity _perimeterInbreakRule;
        private PuStaticObjectRuleEntity _staticObjectRule;
        private PuLoiteringRuleEntity _loiteringRule;

        /// <summary>
        /// 通用参数设置
        /// </summary>
        [XmlElement("CommonParam")]
        public PuCommonParamEntity CommonParam
        {
            get { return _commonParam; }
            set { _commonParam = value; }
        }

        /// <summary>
        /// 绊线检测规则
        /// </summary>
        [XmlElement("TripwireRule")]
        public PuTripwireRuleEntity TripwireRule
        {
            get { return _tripwireRule; }
            set { _tripwireRule = value; }
        }

        /// <summary>
        /// 物品遗留检测规则
        /// </summary>
        [XmlElement("ObjectRemovalRule")]
        public PuObjectRemovalRuleEntity ObjectRemovalRule
        {
            get { return _objectRemovalRule; }
            set { _objectRemovalRule = value; }
        }

        /// <summary>
        /// 周界入侵检测规则
        /// </summary>
        [XmlElement("PerimeterInbreakRule")]
        public PuPerimeterInbreakRuleEntity PerimeterInbreakRule
        {
            get { return _perimeterInbreakRule; }
            set { _perimeterInbreakRule = value; }
        }

        /// <summary>
        /// 目标静止检测规则
        /// </summary>
        [XmlElement("StaticObjectRule")]
        public PuStaticObjectRuleEntity StaticObjectRule
        {
            get { return _staticObjectRule; }
            set { _staticObjectRule = value; }
        }

        /// <summary>
        /// 物品徘徊检测规则
        /// </summary>
        [XmlElement("LoiteringRule")]
        public PuLoiteringRuleEntity LoiteringRule
        {
            get { return _loiteringRule; }
            set { _loiteringRule = value; }
        }
    }
}
