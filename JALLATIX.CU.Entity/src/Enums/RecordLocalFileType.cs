using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 本地录像文件类型（1码流文件 2回放视频）
    /// </summary>
    public enum RecordLocalFileType
    {
        [XmlEnum("1")]
        StreamFile = 1,
        [XmlEnum("2")]
        PlaybackVideo = 2
    }
}
