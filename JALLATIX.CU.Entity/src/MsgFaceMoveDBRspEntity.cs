/*
 * Holds the CV_CONTENT response to a face move request. It carries a result code and a list of
 * FaceImageInfo entries nested inside a FaceImageIDList wrapper element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    [XmlRoot("CV_CONTENT")]
    [System.Serializable]
    public class MsgFaceMoveDBRspEntity
    {
        /// <summary>
        /// 响应结果
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }

        /// <summary>
        /// 待移动人脸图片信息
        /// </summary>
        [XmlArray(ElementName = "FaceImageIDList")]
        [XmlArrayItem(ElementName = "FaceImageInfo")]
        public List<FaceImageInfoEntity> FaceImageID { get; set; }
    }
}
