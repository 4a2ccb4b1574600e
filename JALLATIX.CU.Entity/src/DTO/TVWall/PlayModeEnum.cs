using JALLATIX.EIVS.CoreService.Utils;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    ///  OCX显示比例
    /// OCX提供的全屏/窗口/独立模式
    /// </summary>
    public enum PlayModeEnum
    {
        /// <summary>
        /// (Equality): 画面等比例调整油黑边
        ///应用于播放回放取证录像文件、电视墙解码
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        PlayQuality = 0,
        /// <summary>
        /// (Equality): 画面自适应调整不留黑边
        ///应用于直播
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        PlayNet = 1,
    }
}
