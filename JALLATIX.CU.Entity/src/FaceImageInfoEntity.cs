using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸图片信息
    /// </summary>
    [Serializable]
    [XmlRoot("FaceImageInfo")]
    public class FaceImageInfoEntity
    {
        #region Public Properties

        /// <summary>
        /// 人脸库类型
        /// </summary>
        [XmlElement(ElementName = "FaceDBType")]
        public int FaceDBType { get; set; }

        /// <summary>
        /// 人脸ID
        /// </summary>
        [XmlElement("FaceID")]
        public virtual string faceID { get; set; }

        /// <summary>
        /// 人脸信息
        /// </summary>
        [XmlElement(ElementName = "FaceInfo")]
        public virtual FaceInfoEntity FaceInfo { get; set; }

        /// <summary>
        /// 人脸照片ID
        /// </summary>
        [XmlElement("FaceImageID")]
        public String FaceImageID { get; set; }

        /// <summary>
        /// 人脸照片ID[1,n]
        /// 适用人脸库类型：1~4
        /// </summary>
        [XmlArray("FaceImageList")]
        [XmlArrayItem("FaceImage")]
        public List<string> FaceImageList { get; set; }

        /// <summary>
        /// 人脸图片
        /// </summary>
        [XmlElement("FaceImage")]
        public String FaceImage { get; set; }

        /// <summary>
        /// 返回值
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode { get; set; }

        /// <summary>
        ///  目标类型值库ID
        /// </summary>
        [XmlElement(ElementName = "ToFaceDBType")]
        public string ToFaceDBType { get; set; }

        /// <summary>
        /// 源人脸图片ID
        /// </summary>
        [XmlElement(ElementName = "SrcFaceImageID")]
        public string SrcFaceImageID { get; set; }

        /// <summary>
        /// 目标人脸图片ID
        /// </summary>
        [XmlElement(ElementName = "DestFaceImageID")]
        public string DestFaceImageID { get; set; }
        #endregion

    }
}
