/*
 * Maps a Content XML element holding a message type, a window ID and an exception code; the last
 * two are ints, so non-numeric text in them makes deserialization fail.
 */
using System;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute("Content")]
    public class TvWallRePlayFinishEventEntity
    {
        [System.Xml.Serialization.XmlElement("MessageType")]
        public string MessageType { get; set; }

        [System.Xml.Serialization.XmlElement("WndID")]
        public int WndID { get; set; }

        [System.Xml.Serialization.XmlElement("ExceptionCode")]
        public int ExceptionCode { get; set; }
    }
}
