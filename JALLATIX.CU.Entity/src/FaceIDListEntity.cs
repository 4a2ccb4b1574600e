using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸ID列表
    /// </summary>
    [Serializable]
    [XmlRoot("FaceIDList")]
    public class FaceIDListEntity
    {
        #region Public Properties

        /// <summary>
        /// 人脸ID个数
        /// </summary>
        [XmlElement(ElementName = "FaceSize")]
        public virtual int FaceSize { get; set; }

        /// <summary>
        /// 人脸ID列表
        /// </summary>
        [XmlElement(ElementName = "FaceID")]
        public virtual List<string> FaceID { get; set; }

        #endregion
    }
}
