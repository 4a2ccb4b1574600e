using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.VideoQualityDiagnose
{
    /// <summary>
    /// Plan query request with a Content root. The public fields serialize as elements just like
    /// properties.
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class MsgGetQDPlanReqEntity
    {
        /// <summary>
        /// 域编码
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode;
        /// <summary>
        /// 摄像头编码
        /// </summary>
        [XmlElement("CameraID")]
        public string CameraID;
    }
}
