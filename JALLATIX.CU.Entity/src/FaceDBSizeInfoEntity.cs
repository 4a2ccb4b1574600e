using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸库信息
    /// </summary>
    [XmlRoot("FaceDBSizeInfo")]
    [Serializable]
    public class FaceDBSizeInfoEntity
    {
        /// <summary>
        /// 人脸库类型
        /// </summary>
        [XmlElement(ElementName = "FaceDBType")]
        public int FaceDBType { get; set; }

        /// <summary>
        /// 人脸库大小
        /// </summary>
        [XmlElement(ElementName = "FaceDBSize")]
        public int FaceDBSize { get; set; }
    }
}
