/*
 * Carries the reply that lists cameras with rules set: a result code plus a CameraList element
 * whose content is read into RuleSettedCameraInfo, giving its size text and repeated CameraID
 * entries.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetCameraListRuleSettedRsp
    {
        private string resultCode;
        private RuleSettedCameraInfo cameraList;

        [XmlElement(ElementName="RESULT_CODE")]
        public string ResultCode
        {
            get
            {
                return this.resultCode;
            }
            set
            {
                this.resultCode = value;
            }
        }

        /// <summary>
        /// A reply without a CameraList element leaves this null.
        /// </summary>
        [XmlElement(ElementName="CameraList")]
        public RuleSettedCameraInfo CameraList
        {
            get
            {
                return this.cameraList;
            }
            set
            {
                this.cameraList = value;
            }
        }
    }
}
