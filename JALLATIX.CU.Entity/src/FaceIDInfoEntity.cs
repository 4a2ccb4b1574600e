using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸信息实体
    /// </summary>
    [Serializable]
    [XmlRoot("FaceIDInfo")]
    public class FaceIDInfoEntity
    {
        #region Public Properties

        /// <summary>
        /// 人脸库类型
        /// </summary>
        [XmlElement(ElementName = "FaceDBType")]
        public virtual int FaceDBType { get; set; }
        /// <summary>
        /// 目标人脸库类型
        /// </summary>
        [XmlElement(ElementName = "ToFaceDBType")]
        public virtual int ToFaceDBType { get; set; }
        /// <summary>
        /// 人脸ID
        /// </summary>
        [XmlElement(ElementName = "FaceID")]
        public virtual string FaceID { get; set; }

        /// <summary>
        /// 人脸照片ID
        /// </summary>
        [XmlElement(ElementName = "FaceImageID")]
        public virtual List<string> FaceImageID { get; set; }

        #endregion
    }
}
