/*
 * Reply to a camera rule query, mapped to a CV_CONTENT element holding a result code, the camera
 * id and a rule group. Being internal, it is visible only inside this assembly.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.DTO.Intelligent.Rule; 

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 查询摄像头规则回复实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    internal class MsgGetCameraRuleInfoRspEntity
    {
        /// <summary>
        /// Kept as text exactly as found in RESULT_CODE.
        /// </summary>
        private string _resultCode;
        /// <summary>
        /// 结果码
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }
         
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
        /// When the RuleGroup element is absent, XmlSerializer leaves this null.
        /// </summary>
        private RuleGroupEntity _ruleGroup;
        /// <summary>
        /// 规则组
        /// </summary>
        [XmlElement(ElementName = "RuleGroup")]
        public RuleGroupEntity RuleGroup
        {
            get { return _ruleGroup; }
            set { _ruleGroup = value; }
        }
    }
}
