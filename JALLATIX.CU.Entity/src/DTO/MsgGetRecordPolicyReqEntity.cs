using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    //<?xml version="1.0" encoding="UTF-8"?>
    //<Content>
    //    <CameraCode>字符串</CameraCode>
    //</Content>
    /// 获取录像策略请求报文
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class MsgGetRecordPolicyReqEntity
    {

        /// <summary>
        /// Serialized as the only child of Content, matching the sample in the summary; null leaves
        /// the element out.
        /// </summary>
        private string m_cameraCode;
        /// <summary>
        /// 摄像机唯一标识
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get { return m_cameraCode; }
            set { m_cameraCode = value; }
        }
    }
}
