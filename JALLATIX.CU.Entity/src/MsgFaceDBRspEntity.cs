using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 响应人脸库消息Endetity
    /// </summary>
    [XmlRoot("CV_CONTENT")]
    [System.Serializable]
    public class MsgFaceDBRspEntity
    {
        /// <summary>
        /// 响应消息
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public int RESULT_CODE { get; set; }
    }
}
