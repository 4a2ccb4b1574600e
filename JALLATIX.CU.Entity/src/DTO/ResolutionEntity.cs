/*
 * Describes one resolution, read as a ResolutionInfo item of EncodeModeInfo's ResolutionList, with
 * its own PType and NType I-frame settings.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("ResolutionInfo")]
    public class ResolutionEntity
    {
        [XmlElement("Resolution")]
        public string Resolution { get; set; }

        [XmlElement("PType")]
        public PTypeEntity PTypeInfo { get; set; }

        [XmlElement("NType")]
        public NTypeEntity NTypeInfo { get; set; }
    }
}
