using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 删除摄像机备份计划的请求（摄像机与计划类型）
    /// </summary>
    [XmlRoot("Content"), Serializable]
    public class BackupPlanDelReqEntity : BackupPlanReqEntity
    {
    }
}
