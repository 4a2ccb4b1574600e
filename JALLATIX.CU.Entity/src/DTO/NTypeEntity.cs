using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Frame and I-frame limits carried under the NType element. It mirrors PTypeEntity field for
    /// field.
    /// </summary>
    [Serializable]
    [XmlRoot("NType")]
    public class NTypeEntity
    {
        /// <summary>
        /// 帧率列表
        /// </summary>
        [XmlElement("FrameList")]
        public string FrameList { get; set; }

        /// <summary>
        /// 最小I帧间隔
        /// </summary>
        [XmlElement("MinIFrameInterval")]
        public int MinIFrameInterval { get; set; }

        /// <summary>
        /// 最大I帧间隔
        /// </summary>
        [XmlElement("MaxIFrameInterval")]
        public int MaxIFrameInterval { get; set; }
    }
}
