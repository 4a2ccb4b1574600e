/*
 * Groups the PType and NType I-frame settings under an IFrameInfo element, each mapped to its own
 * entity.
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("IFrameInfo")]
    public class IFrameInfoEntity
    {
        [XmlElement("PType")]
        public PTypeEntity PTypeInfo { get; set; }

        [XmlElement("NType")]
        public NTypeEntity NTypeInfo { get; set; }
    }
}
