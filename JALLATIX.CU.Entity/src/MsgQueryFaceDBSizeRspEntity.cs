using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 响应查询人脸库大小Entity
    /// </summary>
    [XmlRoot("CV_CONTENT")]
    [System.Serializable]
    public class MsgQueryFaceDBSizeRspEntity
    {
        /// <summary>
        /// 响应代码
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public int RESULT_CODE { get; set; }

        /// <summary>
        /// 人脸库列表
        /// </summary>
        [XmlElement(ElementName = "FaceDBSizeInfo")]
        public List<FaceDBSizeInfoEntity> FaceDbList { get; set; }
    }
}
