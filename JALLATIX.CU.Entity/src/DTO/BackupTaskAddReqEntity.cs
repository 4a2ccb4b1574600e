using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 添加录像备份任务的请求
    /// </summary>
    [XmlRoot("Content"), Serializable]
    public class BackupTaskAddReqEntity
    {
    }
}
