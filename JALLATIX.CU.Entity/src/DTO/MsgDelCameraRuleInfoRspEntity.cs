/*
 * Reply to deleting camera rule information, read from a CV_CONTENT root. It carries the
 * RESULT_CODE text as an unparsed string and a CameraID element, but no rule group ID, unlike the
 * add reply.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// 删除摄像机的规则信息应答
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgDelCameraRuleInfoRspEntity
    {
        private string _resultCode;

        private string _cameraId;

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
        /// 摄像机ID
        /// </summary>
        [XmlElement(ElementName = "CameraID")]
        public string CameraId
        {
            get { return _cameraId; }
            set { _cameraId = value; }
        }
    }
}
