/*
 * Request body asking for the rule information of one analysis plan, named only by the PlanID
 * element under a CV_CONTENT root.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// 获取摄像机分析方案规则信息请求实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetCameraRuleInfoByPlanReqEntity
    {
        private string _planId;

        /// <summary>
        /// 分析方案ID
        /// </summary>
        [XmlElement(ElementName = "PlanID")]
        public string PlanId
        {
            get { return _planId; }
            set { _planId = value; }
        }
    }
}
