using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// Req_QueryFaceImage响应实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgQueryFaceImageRspEntity
    {
        #region Public Properties

        /// <summary>
        /// 返回值
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }

        /// <summary>
        /// 人脸图片Id
        /// 适用人脸库类型：1~4
        /// </summary>
        [XmlElement(ElementName = "FaceImageID")]
        public string FaceImageID { get; set; }
        /// <summary>
        /// AI人脸库图片
        /// 适用人脸人脸库类型：5
        /// </summary>
        [XmlArray("FaceImageList")]
        [XmlArrayItem("FaceImageInfo")]
        public List<FaceImageInfo> FaceImageList { get; set; }
        #endregion
    }

    #region Public Properties
    /// <summary>
    /// AI 人脸图片信息
    /// </summary>
    [Serializable]
    [XmlRoot("FaceImageInfo")]
    public class FaceImageInfo
    {
        /// <summary>
        /// 图片标识
        /// </summary>
        [XmlElement(ElementName = "ImageID")]
        public string ImageID { get; set; }

        /// <summary>
        /// 图片基本64内容
        /// </summary>
        [XmlElement(ElementName = "FaceImage")]
        public string FaceImage { get; set; }
    }
    #endregion
}
