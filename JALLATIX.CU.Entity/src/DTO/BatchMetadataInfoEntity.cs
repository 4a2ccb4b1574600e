using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 批量设置摄像机元数据备份策略（IVS_OCX_SetBatchMetaDataPolicyByTime），外层 Content 由调用方加，
    /// 字段同 BackupInfoEntityEx
    /// </summary>
    [XmlRoot("BatchMetadataInfo"), Serializable]
    public class BatchMetadataInfoEntity : BackupInfoEntityEx
    {
    }
}
