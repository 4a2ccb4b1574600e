/*
 * Holds the IPC, DVR and DVS values of a real-time summary reply, each bound to its own element.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    public class OMUQueryRealtimeReportResultEntity
    {
        private string m_IPCValue;
        private string m_DVRValue;
        private string m_DVSValue;

        /// <summary>
        /// Ipc视频在线率
        /// </summary>
        [XmlElement("IPCValue")]
        public string IPCValue
        {
            // Kept as a string, so the element text is stored verbatim without numeric parsing.
            // Any conversion, and handling of text that will not parse, falls to the reader.
            get { return m_IPCValue; }
            set { m_IPCValue = value; }
        }

        /// <summary>
        /// Dvr视频在线率
        /// </summary>
        [XmlElement("DVRValue")]
        public string DVRValue
        {
            get { return m_DVRValue; }
            set { m_DVRValue = value; }
        }

        /// <summary>
        /// Dvs视频在线率
        /// </summary>
        [XmlElement("DVSValue")]
        public string DVSValue
        {
            get { return m_DVSValue; }
            set { m_DVSValue = value; }
        }
    }
}
