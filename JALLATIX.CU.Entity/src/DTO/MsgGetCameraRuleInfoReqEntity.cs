/*
 * Request body for fetching a camera's rules, serialized as a CV_CONTENT element with CameraID and
 * RuleType children.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 获取摄像头规则请求实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetCameraRuleInfoReqEntity
    {
        private string _cameraId;
        /// <summary>
        /// 摄像头编号
        /// </summary>
        [XmlElement(ElementName = "CameraID")]
        public string CameraId
        {
            get { return _cameraId; }
            set { _cameraId = value; }
        }
        /// <summary>
        /// This is the RuleType enum, not the BaRuleType the behaviour rules use.
        /// </summary>
        private RuleType _ruleType;
        /// <summary>
        /// 规则类型
        /// </summary>
        [XmlElement(ElementName = "RuleType")]
        public RuleType RuleType
        {
            get { return _ruleType; }
            set { _ruleType = value; }
        }
    }
}
