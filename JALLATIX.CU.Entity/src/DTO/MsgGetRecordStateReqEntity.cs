/*
 * Holds the request for a camera's recording state. XmlSerializer writes it as a Content element
 * containing CameraCode and RecordMethod, and RecordMethod is typed as the StorageType enum.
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
    //</Content>
    /// 获取录像状态请求报文
    /// </summary>

    [Serializable]
    [XmlRoot("Content")]
    public class MsgGetRecordStateReqEntity
    {
        /// <summary>
        /// cameraCode starts null, and XmlSerializer leaves a null element out of the output.
        /// recordMethod starts at StorageType's zero value and is written as that value unless set.
        /// </summary>
        private string cameraCode;
        private StorageType recordMethod;

        /// <summary>
        /// 摄像机唯一标识
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get { return cameraCode; }
            set { cameraCode = value; }
        }

        /// <summary>
        /// 录像类型ID
        /// </summary>
        [XmlElement(ElementName = "RecordMethod")]
        public StorageType RecordMethod
        {
            get { return recordMethod; }
            set { recordMethod = value; }
        }
    }
}
