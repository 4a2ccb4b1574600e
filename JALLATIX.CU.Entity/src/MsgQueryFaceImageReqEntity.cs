using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 查询人脸图片请求信息
    /// </summary>
    [XmlRoot("CV_CONTENT")]
    [System.Serializable]
    public class MsgQueryFaceImageReqEntity
    {
        /// <summary>
        /// 人脸图片ID
        /// </summary>
        [XmlElement("FaceImageID")]
        public string FaceImageID { get; set; }
    }
}
