using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 本地网络参数（IVS_OCX_GetLocalNetWorkConfig）
    /// </summary>
    [Serializable]
    [XmlRoot("LocalParameterSet")]
    public class LocalParameterSetEntity
    {
        /// <summary>
        /// 默认：画面多于 4 个窗格时实况切到子码流
        /// </summary>
        public const int DefaultStreamChangeLayoutCount = 4;

        /// <summary>实况码流，0 表示按窗格数自动选择</summary>
        [XmlElement("StreamType")]
        public int StreamType { get; set; }

        [XmlElement("StreamChangeLayoutCount")]
        public int StreamChangeLayoutCount { get; set; }

        [XmlElement("ProtocolType")]
        public ProtocolTypeEnum ProtocolType { get; set; }

        [XmlElement("ConnectMode")]
        public DirectConnectType ConnectMode { get; set; }

        [XmlElement("RtspType")]
        public RtspTypeEnum RtspType { get; set; }

        [XmlElement("IsSrtp")]
        public IsSrtpEnum IsSrtp { get; set; }

        /// <summary>1：使用 TVU 电视墙</summary>
        [XmlElement("IsUseTvu")]
        public int IsUseTvu { get; set; }

        [XmlElement("TvWallStreamType")]
        public int TvWallStreamType { get; set; }
    }
}
