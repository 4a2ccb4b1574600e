/*
 * Maps a PType element: a frame rate list kept as one raw string, plus minimum and maximum I-frame
 * intervals. It has the same fields as NTypeEntity and is referenced from both IFrameInfoEntity
 * and ResolutionEntity.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("PType")]
    public class PTypeEntity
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
