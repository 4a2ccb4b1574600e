using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 摄像机元数据备份策略（IVS_OCX_Get/SetMetaDataPolicyByTime），字段同 BackupInfoEntity
    /// </summary>
    [XmlRoot("MetadataInfo"), Serializable]
    public class MetadataInfoEntity : BackupInfoEntity
    {
    }
}
