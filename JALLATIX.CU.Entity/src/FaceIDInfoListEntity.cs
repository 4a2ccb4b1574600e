using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸图片信息列表
    /// </summary>
    [XmlRootAttribute("FaceImageIDList")]
    [Serializable]
    public class FaceIDInfoListEntity
    {
        /// <summary>
        /// 人脸照片信息列表 [1,n]
        /// </summary>
        [XmlElement(ElementName = "FaceIDInfo")]
        public List<FaceIDInfoEntity> FaceIDInfo { get; set; }
    }
}
