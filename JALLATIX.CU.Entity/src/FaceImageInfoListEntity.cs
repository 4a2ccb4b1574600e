using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸图片ID列表
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class FaceImageInfoListEntity
    {
        /// <summary>
        /// 人脸图片Id
        /// </summary>
        [XmlElement(ElementName = "FaceImageInfo")]
        public List<FaceImageIDEntity> FaceImageID { get; set; }
    }
}
