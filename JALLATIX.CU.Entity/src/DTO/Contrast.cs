/*
 * Describes a video contrast range as the BEGIN, END and DEFAULT attributes of a CONTRAST element,
 * mapped by XmlSerializer through the three string properties below.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 保存视频对比信息
    /// </summary>
    [Serializable]
    [XmlRoot("CONTRAST")]
    public class Contrast
    {
        /// <summary>
        /// The bounds are held as unparsed strings, and none of them is range-checked. Callers
        /// convert them to numbers themselves, and an absent attribute leaves null.
        /// </summary>
        private string begin;
        private string end;
        private string defaultvalue;

        /// <summary>
        /// 起始值
        /// </summary>
        [XmlAttribute("BEGIN")]
        public string Begin
        {
            get { return begin; }
            set { begin = value; }
        }

        /// <summary>
        /// 结束值
        /// </summary>
        [XmlAttribute("END")]
        public string End
        {
            get { return end; }
            set { end = value; }
        }

        /// <summary>
        /// 默认值
        /// </summary>
        [XmlAttribute("DEFAULT")]
        public string Default
        {
            get { return defaultvalue; }
            set { defaultvalue = value; }
        }
    }
}
