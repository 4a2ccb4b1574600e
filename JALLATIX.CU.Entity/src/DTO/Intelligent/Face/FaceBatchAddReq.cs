using System;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity.DTO.Intelligent.Face
{
    /// <summary>
    /// 人脸库添加Req
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class FaceBatchAddReq
    {
        #region Public Properties

        /// <summary>
        /// 人脸库类型
        /// </summary>
        [XmlElement(ElementName = "FaceDBType")]
        public virtual string FaceDBType { get; set; }

        /// <summary>
        /// 通道编号
        /// </summary>
        [XmlElement(ElementName = "CUDevCode")]
        public virtual string CUDevCode { get; set; }

        /// <summary>
        /// 人脸图片ID列表
        /// </summary>
        [XmlElement(ElementName = "FaceIDList")]
        public virtual FaceIDListEntity FaceIDList { get; set; }

        /// <summary>
        /// 人脸识别类型 
        /// </summary>
        [XmlElement(ElementName = "FaceRecognition")]
        public virtual FaceRecognitionEntity FaceRecognition { get; set; }
        #endregion
    }
}
