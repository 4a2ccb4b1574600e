using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 请求人脸库内容Entity
    /// </summary>
    [XmlRoot("CV_CONTENT")]
    [System.Serializable]
    public class MsgFaceDBReqEntity
    {
        /// <summary>
        /// 人脸图片库类型
        /// </summary>
        [XmlElement(ElementName = "FaceDBType")]
        public int FaceDBType { get; set; }

        /// <summary>
        /// 人脸图片库类型名称
        /// </summary>
        [XmlElement(ElementName = "FaceDBTypeName")]
        public string FaceDBTypeName { get; set; }
    }
}
