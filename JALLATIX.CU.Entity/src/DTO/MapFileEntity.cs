/*
 * Plain data holder that XmlSerializer maps to and from a MapFile XML element.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot(@"MapFile")]
    public class MapFileEntity
    {
        /// <summary>
        /// Each property maps to an XML child element of the same name.
        /// </summary>
        [XmlElement(@"MapName")]
        public string MapName { get; set; }

        [XmlElement(@"FileName")]
        public string FileName { get; set; }

        [XmlElement(@"AliasName")]
        public string AliasName { get; set; }
    }
}
