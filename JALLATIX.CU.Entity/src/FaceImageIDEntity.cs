using System;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity
{


    /// <summary>
    /// 人脸图片
    /// </summary>
    [Serializable]
    [XmlRoot("FaceImageInfo")]
    public class FaceImageIDEntity
    {
        #region Public Properties

        /// <summary>
        /// 人脸照片ID
        /// </summary>
        [XmlElement("FaceImageID")]
        public String FaceImageID { get; set; }

        #endregion
    }
}
