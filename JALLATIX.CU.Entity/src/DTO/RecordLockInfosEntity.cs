using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 已锁定录像列表（IVS_OCX_GetLockedRecord 的应答）
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class RecordLockInfosEntity
    {
        [XmlArray("LockInfoList")]
        [XmlArrayItem("LockInfo")]
        public List<RecordLockInfoEntity> RecordLockInfosList { get; set; }
    }
}
