/*
 * Reads a Content XML root into a result code plus a nested media info entity.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot(@"Content")]
    public class MediaInfoResponse
    {
        [XmlElement(@"ResultCode")]
        public string ResultCode { get; set; }

        /// <summary>
        /// The XML tag is spelled MeidaInfo, so documents must use that exact name.
        /// </summary>
        [XmlElement(@"MeidaInfo")]
        public MediaInfoEntity MediaInfo { get; set; }
    }
}
