/*
 * Maps a FORMAT root element whose text content lands in DataFormatValue.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("FORMAT")]
    public class CommonFormat
    {
        [XmlText]
        public string DataFormatValue { get; set; }
    }
}
