/*
 * Maps a Content XML message that carries a message type, a result code and a nested start result.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    [Serializable]
    [XmlRoot("Content")]
    public class TvWallStartPlayEntity
    {
        [XmlElement("MessageType")]
        public string MessageType { get; set; }

        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }

        [XmlElement("StartResult")]
        public StartResultEntity StartResult { get; set; }

        /// <summary>
        /// The two flags and TransID are XmlIgnore, so XML never fills them and callers set them in
        /// code.
        /// </summary>
        [XmlIgnore]
        public bool IsStopReal { get; set; }

        [XmlIgnore]
        public bool IsTvWall { get; set; }

        [XmlIgnore]
        public int TransID { get; set; }
    }
}
