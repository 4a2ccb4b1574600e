/*
 * Holds the text of one BIT element as a string; DataBit's BitList collects these items when
 * XmlSerializer reads a DATA_BIT element.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 保存数据位信息
    /// </summary>
    [Serializable]
    [XmlRoot("BIT")]
    public class BitItem
    {
        /// <summary>
        /// The value is kept as raw text and is not parsed as a number.
        /// </summary>
        private string bitvalue;

        /// <summary>
        /// 值
        /// </summary>
        [XmlText]
        public string BitValue
        {
            get { return bitvalue; }
            set { bitvalue = value; }
        }
    }
}
