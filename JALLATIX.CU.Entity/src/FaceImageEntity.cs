using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 人脸图片对象
    /// </summary>
    public class FaceImageEntity
    {
        /// <summary>
        /// 人脸图片ID
        /// </summary>
        [XmlElement(ElementName = "FaceImageID")]
        public string FaceImageID { get; set; }

        /// <summary>
        /// 返回的多张人脸图片信息的Url信息列表
        /// </summary>
        [XmlElement(ElementName = "FaceImageList")]
        public List<FaceImageInfo> FaceImageList { get; set; }
    }
}
