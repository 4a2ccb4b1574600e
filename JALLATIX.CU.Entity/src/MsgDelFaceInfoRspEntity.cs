using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 删除人脸图片响应消息
    /// </summary>
    [XmlRoot("CV_CONTENT")]
    [System.Serializable]
    public class MsgDelFaceInfoRspEntity
    {
        /// <summary>
        /// 响应结果
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }

        /// <summary>
        /// 待删除人脸图片信息
        /// </summary>
        [XmlElement(ElementName = "FaceImageInfo")]
        public List<FaceImageInfoEntity> FaceImageInfo { get; set; }
    }
}
