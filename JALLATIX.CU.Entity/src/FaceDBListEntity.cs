using System;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸库列表
    /// </summary>
    [XmlRootAttribute("FaceDBList")]
    [Serializable]
    public class FaceDBListEntity
    {
        /// <summary>
        /// 人脸库列表。[1,n]
        /// </summary>
        [XmlElement(ElementName = "FaceDBInfo")]
        public List<FaceDbEntity> FaceDbList { get; set; }
    }
}
