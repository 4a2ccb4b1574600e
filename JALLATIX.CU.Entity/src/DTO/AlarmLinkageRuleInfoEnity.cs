/*
 * Holds one alarm linkage rule as an XML-serializable record: its ID, type, name, notification
 * settings, repeat count and status as strings, plus lists of alarm level values, alarm detail
 * entries and user entries. Each property maps to a fixed XML element. Each list is written as a
 * wrapper element whose children carry the item name given by XmlArrayItem. The constructor leaves
 * every list empty rather than null and sets the status to Start, so a rule built in code
 * serializes with those defaults.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 告警联动实体类
    /// </summary>
    [Serializable]
    public class AlarmLinkageRuleInfoEnity
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public AlarmLinkageRuleInfoEnity()
        {
            // The lists start empty rather than null so callers can add items directly.
            // XmlSerializer adds deserialized items to a non-null list it gets from the getter, so
            // these instances are the ones that get filled.
            AlarmLevelList = new List<string>();
            AlarmList = new List<AlarmDetailInfoEntity>();
            UserList = new List<NetUserEntity>();

            // Status is stored as text. GetHashCode on an int-based enum yields its numeric value,
            // so this holds the number of AlarmStatus.Start, not its name.
            Status = AlarmStatus.Start.GetHashCode().ToString();
        }

        private string _ruleId;

        /// <summary>
        /// 规则ID
        /// </summary>
        [XmlElement("RuleID")]
        public string RuleID
        {
            get { return _ruleId; }
            set { _ruleId = value; }
        }

        private string _ruleType;

        /// <summary>
        /// 联动类型：通知/僵尸
        /// </summary>
        [XmlElement("RuleType")]
        public string RuleType
        {
            get { return _ruleType; }
            set { _ruleType = value; }
        }

        private string _ruleName;

        /// <summary>
        /// 联动规则名称
        /// </summary>
        [JALLATIX.EIVS.CoreService.Utils.RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "", "0,40", false, 0)]
        [XmlElement("RuleName")]
        public string RuleName
        {
            get { return _ruleName; }
            set { _ruleName = value; }
        }

        private string _notifyType;

        /// <summary>
        /// 通知方式：短信/邮件
        /// </summary>
        [XmlElement("NotifyType")]
        public string NotifyType
        {
            get { return _notifyType; }
            set { _notifyType = value; }
        }

        private string _notifyDetail;

        /// <summary>
        /// 通知其他方式
        /// </summary>
        [XmlElement("NotifyDetail")]
        public string NotifyDetail
        {
            get { return _notifyDetail; }
            set { _notifyDetail = value; }
        }

        private string _notifyNumber;

        /// <summary>
        /// 告警次数
        /// </summary>
        [XmlElement("NotifyNumber")]
        public string NotifyNumber
        {
            get { return _notifyNumber; }
            set { _notifyNumber = value; }
        }

        private string _status;
        /// <summary>
        /// 规则状态
        /// </summary>
        [XmlElement("Status")]
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// Alarm levels are plain strings, serialized as an AlarmLevelList element with one
        /// AlarmLevelValue child per entry.
        /// </summary>
        private List<string> _alarmLevelList;

        /// <summary>
        /// 告警等级
        /// </summary>
        [XmlArrayItem("AlarmLevelValue")]
        [XmlArray("AlarmLevelList")]
        public List<string> AlarmLevelList
        {
            get { return _alarmLevelList; }
            set { _alarmLevelList = value; }
        }

        private List<AlarmDetailInfoEntity> _alarmList;

        /// <summary>
        /// 告警详细信息列表
        /// </summary>
        [XmlArray("AlarmList"), XmlArrayItem("AlarmInfo")]
        public List<AlarmDetailInfoEntity> AlarmList
        {
            get { return _alarmList; }
            set { _alarmList = value; }
        }

        private List<NetUserEntity> _userList;

        /// <summary>
        /// 用户列表
        /// </summary>
        [XmlArrayItem("UserInfo")]
        [XmlArray("UserList")]
        public List<NetUserEntity> UserList
        {
            get { return _userList; }
            set { _userList = value; }
        }
    }
}
