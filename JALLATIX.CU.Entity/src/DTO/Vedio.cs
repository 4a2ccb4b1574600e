using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 图像cfg结构
    /// </summary>
    [XmlRoot("VIDEO")]
    [System.Serializable()]
    public class Vedio
    {
        /// <summary>
        /// 视频流列表
        /// </summary>
        [XmlArray("STREAM_LIST")]
        [XmlArrayItem("STREAM_INFO")]
        public List<StreamInfo> StreamInfoList { get; set; }

        /// <summary>
        /// PTZ参数
        /// </summary>
        [XmlElement("PTZ_PARAM")]
        public PTZParam PtzParam { get; set; }

        /// <summary>
        /// 对比度
        /// </summary>
        [XmlElement("CONTRAST")]
        public Contrast Contrast { get; set; }

        /// <summary>
        /// 亮度
        /// </summary>
        [XmlElement("BRIGHT")]
        public Bright Bright { get; set; }

        /// <summary>
        /// 色调值
        /// </summary>
        [XmlElement("HUE")]
        public Hue Hue { get; set; }

        /// <summary>
        /// 饱和度
        /// </summary>
        [XmlElement("SATURATION")]
        public Saturation Saturation { get; set; }

        /// <summary>
        /// isp参数
        /// </summary>
        [XmlElement("ISP_PARA")]
        public IspPara IspPara { get; set; }

        /// <summary>
        /// 可变码率
        /// </summary>
        [XmlElement("VARIABLE_BIT")]
        public VariableBitRate VariableBitRate { get; set; }

        /// <summary>
        /// 可变帧率
        /// </summary>
        [XmlElement("VARIABLE_FRAME")]
        public VariableFrameRate VariableFrameRate { get; set; }
    }
}
