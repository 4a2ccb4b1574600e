using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 备份方式
    /// </summary>
    public enum BackupMethod
    {
        /// <summary>
        /// 录像备份
        /// </summary>
        [XmlEnum("0")]
        RecordBackup = 0,

        /// <summary>
        /// 实时备份
        /// </summary>
        [XmlEnum("1")]
        RealTimeBackup = 1
    }
}
