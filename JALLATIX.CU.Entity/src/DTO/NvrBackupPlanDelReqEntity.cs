using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 删除 NVR 备份计划的请求（NVR 与计划类型）
    /// </summary>
    [XmlRoot("Content"), Serializable]
    public class NvrBackupPlanDelReqEntity : NvrBackupPlanReqEntity
    {
    }
}
