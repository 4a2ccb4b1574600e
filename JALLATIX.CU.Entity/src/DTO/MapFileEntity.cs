using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot(@"MapFile")]
    public class MapFileEntity
    {
        [XmlElement(@"MapName")]
        public int MapName { get; set; }

        [XmlElement(@"FileName")]
        public int FileName { get; set; }

        [XmlElement(@"AliasName")]
        public int AliasName { get; set; }
    }
}
