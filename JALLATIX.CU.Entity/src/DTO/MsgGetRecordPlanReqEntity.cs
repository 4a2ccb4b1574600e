using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 查询摄像机录像计划的请求
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Content")]
    public class MsgGetRecordPlanReqEntity
    {
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode { get; set; }

        [XmlElement(ElementName = "RecordMethod")]
        public StorageType RecordMethod { get; set; }
    }
}
