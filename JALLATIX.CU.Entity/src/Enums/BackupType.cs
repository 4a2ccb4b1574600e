using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 备份类型
    /// </summary>
    public enum BackupType
    {
        /// <summary>
        /// 视频数据和元数据备份
        /// </summary>
        [XmlEnum("0")]
        All = 0,
        /// <summary>
        /// 报警录像和报警图片备份
        /// </summary>
        [XmlEnum("1")]
        AlarmOnly = 1,
        /// <summary>
        /// 报警录像和大图备份
        /// </summary>
        [XmlEnum("2")]
        BigPictureOnly = 2,
        /// <summary>
        /// 报警录像和小图备份
        /// </summary>
        [XmlEnum("3")]
        SmallPictureOnly = 3,
        /// <summary>
        /// 图片备份
        /// </summary>
        [XmlEnum("4")]
        Pic = 4
    }
}
