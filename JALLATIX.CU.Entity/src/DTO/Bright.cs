/*
 * Describes a video brightness range as the BEGIN, END and DEFAULT attributes of a BRIGHT element,
 * which XmlSerializer reads and writes through the public properties.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 保存视频亮度信息
    /// </summary>
    [Serializable]
    [XmlRoot("BRIGHT")]
    public class Bright
    {
        /// <summary>
        /// All three values stay as attribute text: nothing here parses them or checks that begin ≤
        /// default ≤ end. A missing attribute leaves its field null.
        /// </summary>
        private string begin;
        private string end;
        private string defaultvalue;

        /// <summary>
        /// 起始数值
        /// </summary>
        [XmlAttribute("BEGIN")]
        public string Begin
        {
            get { return begin; }
            set { begin = value; }
        }

        /// <summary>
        /// 结束数值
        /// </summary>
        [XmlAttribute("END")]
        public string End
        {
            get { return end; }
            set { end = value; }
        }

        /// <summary>
        /// 默认数值
        /// </summary>
        [XmlAttribute("DEFAULT")]
        public string Default
        {
            get { return defaultvalue; }
            set { defaultvalue = value; }
        }
    }
}
