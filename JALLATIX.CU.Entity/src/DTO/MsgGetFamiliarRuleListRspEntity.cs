/*
 * Holds the reply to a rule-group list request: a result code plus a list of RuleGroupInfoEntity
 * summaries, bound from CV_CONTENT XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetFamiliarRuleListRspEntity
    {
        private string _resultCode = null;

        private List<RuleGroupInfoEntity> _ruleGroupInfoList = null;

        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }

        /// <summary>
        /// Entries sit as RuleGroupInfo elements inside one RuleGroupList wrapper; a reply without
        /// that wrapper leaves the list null.
        /// </summary>
        [XmlArray("RuleGroupList"), XmlArrayItem("RuleGroupInfo")]
        public List<RuleGroupInfoEntity> RuleGroupInfoList
        {
            get { return _ruleGroupInfoList; }
            set { _ruleGroupInfoList = value; }
        }
    }
}
