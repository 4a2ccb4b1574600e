/*
 * Carries one manual recording request as XML under a CameraInfo root: the camera, the recording
 * method, the domain, and a key derived from camera and domain.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("CameraInfo")]
    public class ManualRecordTaskEntity : EntityBase
    {
        /// <summary>
        /// 摄像头编码
        /// </summary>
        [XmlElement("CameraCode")]
        public string CameraCode { get; set; }

        /// <summary>
        /// 录像方式
        /// </summary>
        [XmlElement("RecordMethod")]
        public StorageType RecordMethod { get; set; }

        /// <summary>
        /// 域编码
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        /// <summary>
        /// 联合编码，摄像头的编码和所属域的域编码形成的独立编码
        /// </summary>
        [XmlIgnore]
        public string UnionCameraCode
        {
            // Example: camera C1 in domain D2 gives C1#D2; a null part becomes empty text, so C1
            // with no domain gives C1#.
            get { return String.Format("{0}#{1}", CameraCode, DomainCode); }
        }
    }
}
