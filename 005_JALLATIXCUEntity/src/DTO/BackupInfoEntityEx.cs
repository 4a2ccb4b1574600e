using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 批量设置摄像机备份参数（支持跨域），外层 Content 由调用方加
    /// </summary>
    [XmlRoot("BackupInfoEx"), Serializable]
    public class BackupInfoEntityEx
    {
    }
}
