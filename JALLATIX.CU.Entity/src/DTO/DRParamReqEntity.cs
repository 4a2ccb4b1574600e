/*
 * XML-serializable request body with root element Content, carrying one domain code and one camera
 * code as child elements.
 */
using System;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("Content")]
    public class DRParamReqEntity
    {
        [XmlElement(ElementName = "DomainCode")]
        public string DomainCode { get; set; }

        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode { get; set; }

        public DRParamReqEntity()
        {
        }
    }
}
