using System;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸同步响应
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgAddFaceInfoRspEntity
    {
        #region Public Properties

        /// <summary>
        /// 返回值
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }
        /// <summary>
        /// 图片信息
        /// </summary>
        [XmlElement(ElementName = "FaceImageInfo")]
        public FaceImageEntity FaceImageInfo { get; set; }
        #endregion
    }
}
