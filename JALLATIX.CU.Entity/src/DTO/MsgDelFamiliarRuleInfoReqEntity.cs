/*
 * Carries a request to remove one or more rule groups by ID, with the operator's ID and a
 * super-admin flag, as XML under a CV_CONTENT root.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 取消关注情报规则请求消息
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgDelFamiliarRuleInfoReqEntity
    {
        private string _operatorid = null;
        /// <summary>
        /// Defaults to 0, so an unset flag is sent as not super admin.
        /// </summary>
        private int _isSuperAdmin = 0;
        /// <summary>
        /// When null, XmlSerializer writes no RuleGroupList element; otherwise each ID becomes one
        /// RuleGroupID child, in list order.
        /// </summary>
        private List<string> _ruleGroupList = null;

        /// <summary>
        /// 操作者ID
        /// 用户信息提供
        /// </summary>
        [XmlElement(ElementName = "OperatorID")]
        public string OperatorID
        {
            get { return _operatorid; }
            set { _operatorid = value; }
        }

        /// <summary>
        /// 是否为超级管理员
        /// 管理服务端提供：
        /// 0：不是超级管理员
        /// 1：是超级管理员
        /// </summary>
        [XmlElement(ElementName = "IsSuperAdmin")]
        public int IsSuperAdmin
        {
            get { return _isSuperAdmin; }
            set { _isSuperAdmin = value; }
        }

        /// <summary>
        /// 规则组ID列表
        /// </summary>
        [XmlArray("RuleGroupList"), XmlArrayItem("RuleGroupID")]
        public List<string> RuleGroupInfoList
        {
            get { return _ruleGroupList; }
            set { _ruleGroupList = value; }
        }
    }
}
