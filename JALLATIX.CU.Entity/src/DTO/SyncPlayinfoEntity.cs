/*
 * Defines XML payloads for synchronized playback and redundant storage. SyncPlayInfo holds a
 * protocol type and a list of SinglePlayInfo entries. Each entry pairs a window ID and a camera
 * code with a list of SyncTimeInfo spans. ToString turns the whole tree into one request string.
 * RedundanceStorageParam is a separate Content element carrying a domain code, a camera code and a
 * bounded time length.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{

    [Serializable]
    [XmlRoot("SyncPlayInfo")]
    public class SyncPlayInfo
    {
        private string protocolType;

        private List<SinglePlayInfo> playList;

        /// <summary>
        /// The list starts empty, so callers can add entries right away. The PlayList setter can
        /// still replace it with null.
        /// </summary>
        public SyncPlayInfo()
        {
            playList = new List<SinglePlayInfo>();
        }

        [XmlElement(ElementName = "ProtocolType")]
        public string ProtocolType
        {
            get { return protocolType; }
            set { protocolType = value; }
        }

        [XmlArray("PlayList")]
        [XmlArrayItem("PlayInfo")]
        public List<SinglePlayInfo> PlayList
        {
            get { return playList; }
            set { playList = value; }
        }

        public override string ToString()
        {
            // SerializeToXml produces the SyncPlayInfo markup. That markup is then wrapped in a
            // Content element and placed after a UTF-8 XML declaration.
            string strPlay = Serializer.SerializeToXml(this);
            return "<?xml version='1.0' encoding='utf-8'?>"
                + "<Content>" + strPlay + "</Content>";
        }

    }

    [Serializable]
    [XmlRoot("PlayInfo")]
    public class SinglePlayInfo
    {
        private string wndID;

        private string cameraCode;

        private List<SyncTimeInfo> timeSpanList;

        /// <summary>
        /// As in SyncPlayInfo, the time span list starts empty rather than null.
        /// </summary>
        public SinglePlayInfo()
        {
            timeSpanList = new List<SyncTimeInfo>();
        }

        [XmlElement(ElementName = "WndID")]
        public string WndID
        {
            get { return wndID; }
            set { wndID = value; }
        }

        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get { return cameraCode; }
            set { cameraCode = value; }
        }

        [XmlArray("TimeSpanList")]
        [XmlArrayItem("TimeInfo")]
        public List<SyncTimeInfo> TimeSpanList
        {
            get { return timeSpanList; }
            set { timeSpanList = value; }
        }
    }

    [Serializable]
    [XmlRoot("Content")]
    public class RedundanceStorageParam
    {
        private string domainCode;

        private string cameraCode;

        private int timeLength;

        [XmlElement(ElementName = "DomainCode")]
        public string DomainCode
        {
            get { return domainCode; }
            set { domainCode = value; }
        }

        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get { return cameraCode; }
            set { cameraCode = value; }
        }

        /// <summary>
        /// The validation attribute bounds this value to the range -1 to 9999.
        /// </summary>
        [RangeValidation(-1, 9999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "RedundanceStorageDesc")]
        [XmlElement(ElementName = "TimeLength")]
        public int TimeLength
        {
            get { return timeLength; }
            set { timeLength = value; }
        }
    }
}
