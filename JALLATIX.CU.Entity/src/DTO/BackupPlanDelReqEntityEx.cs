using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 批量删除备份计划的请求（支持跨域）
    /// </summary>
    [XmlRoot("Content"), Serializable]
    public class BackupPlanDelReqEntityEx
    {
    }
}
