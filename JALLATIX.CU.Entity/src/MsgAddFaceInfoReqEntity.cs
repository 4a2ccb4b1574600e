using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 添加人脸信息请求
    /// 对应人脸库包括现网常见的人脸库：1、2、3、4
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgAddFaceInfoReqEntity
    {
        #region Public Properties

        /// <summary>
        /// 人脸库类型
        /// </summary>
        [XmlElement("FaceDBType")]
        public int FaceDbType { get; set; }

        /// <summary>
        /// 已存在处理类型
        /// </summary>
        [XmlElement("ExistProcessType")]
        public FaceExistProcessTypeEnum ExistProcessType { get; set; }

        /// <summary>
        /// 人脸ID
        /// </summary>
        [XmlElement("FaceID")]
        public string FaceID { get; set; }

        /// <summary>
        /// 人脸信息
        /// </summary>
        [XmlElement("FaceInfo")]
        public FaceInfoEntity FaceInfo { get; set; }
        /// <summary>
        /// 相似度阈值
        /// </summary>
        [XmlElement("FaceRecognition")]
        public FaceRecognitionEntity FaceRecotion { get; set; }
        /// <summary>
        /// 图片列表数
        /// </summary>
        [XmlArray("FaceImageList")]
        [XmlArrayItem("FaceImage")]
        public List<string> FaceImageList { get; set; }
        #endregion
    }
}
