/*
 * Holds the reply to adding camera rule information, read from a CV_CONTENT root element.
 * RESULT_CODE is kept as an unparsed string, and RuleGroupID carries the rule group ID that comes
 * back with the result.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// 新增摄像机的规则信息应答
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgAddCameraRuleInfoRspEntity
    {
        private string _resultCode;

        private string _ruleGroupId;

        /// <summary>
        /// 错误码
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }


        /// <summary>
        /// 规则组ID
        /// </summary>
        [XmlElement(ElementName = "RuleGroupID")]
        public string RuleGroupId
        {
            get { return _ruleGroupId; }
            set { _ruleGroupId = value; }
        }
    }
}
