/*
 * Carries the reply to a recording-state request: the camera, the StorageType that was asked
 * about, and the state itself. The state is free text, not an enum. XmlSerializer maps the reply
 * to a Content element, which is the same root name the request uses.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    //<?xml version="1.0" encoding="UTF-8"?>
    //<Content>
    //    <CameraCode>字符串</CameraCode>
    //    <RecordMethod>RecordType</RecordMethod>
    //    <RecordState>RecordState</RecordState>
    //</Content>
    /// 获取录像状态响应报文
    /// </summary>

    [Serializable]
    [XmlRoot("Content")]
    public class MsgGetRecordStateRspEntity
    {
        private string m_cameraCode;
        private StorageType m_recordMethod;
        /// <summary>
        /// The state is kept as a string, so any text the peer sends deserializes without an enum
        /// check. Callers must compare that text themselves.
        /// </summary>
        private string m_recordState;

        /// <summary>
        /// 摄像机唯一标识
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get { return m_cameraCode; }
            set { m_cameraCode = value; }
        }

        /// <summary>
        /// 录像类型ID
        /// </summary>
        [XmlElement(ElementName = "RecordMethod")]
        public StorageType RecordMethod
        {
            get { return m_recordMethod; }
            set { m_recordMethod = value; }
        }

        /// <summary>
        /// 录像状态
        /// </summary>
        [XmlElement(ElementName = "RecordState")]
        public string RecordState
        {
            get { return m_recordState; }
            set { m_recordState = value; }
        }
    }
}
