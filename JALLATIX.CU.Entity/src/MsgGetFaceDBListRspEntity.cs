using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 获取人脸库列表响应内容
    /// </summary>
    [XmlRoot("CV_CONTENT")]
    [System.Serializable]
    public class MsgGetFaceDBListRspEntity
    {
        /// <summary>
        /// 响应代码
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public int RESULT_CODE { get; set; }

        /// <summary>
        /// 人脸库列表
        /// </summary>
        [XmlElement(ElementName = "FaceDBList")]
        public FaceDBListEntity FaceDbList { get; set; }
    }
}
