using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 删除录像计划的请求：与添加请求同样的摄像机、分组和计划（只用其录像方式）
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Content")]
    public class MsgDelRecordPlanReqEntity : MsgAllocRecordPlanReqEntity
    {
    }
}
