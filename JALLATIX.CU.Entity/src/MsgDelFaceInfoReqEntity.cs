using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 删除人脸图片请求信息
    /// </summary>
    [XmlRoot("CV_CONTENT")]
    [System.Serializable]
    public class MsgDelFaceInfoReqEntity
    {
        /// <summary>
        /// 人脸图片ID列表信息
        /// </summary>
        [XmlElement(ElementName = "FaceImageInfo")]
        public List<FaceImageIDEntity> FaceImageID { get; set; }
    }
}
