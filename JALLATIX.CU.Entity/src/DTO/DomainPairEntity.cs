/*
 * Describes one domain as an XML DomainPair element, mapping DomainId and DomainCode to child
 * elements while keeping DomainName out of the XML entirely.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System.Xml.Serialization;
    /// <summary>
    /// 10.15 解码资源绑定
    /// 域对应的DomianId、DomainCode与DomainName
    /// </summary>
    [XmlRoot(ElementName = "DomainPair")]
    public class DomainPairEntity : EntityBase
    {
        [XmlElement(ElementName = "DomainId")]
        public string DomainId
        {
            get { return this.domainid; }
            set { this.domainid = value; }
        }
        private string domainid;
        /// <summary>
        /// XmlIgnore keeps DomainName out of both serialization and deserialization, so after
        /// reading XML it stays null until code sets it.
        /// </summary>
        [XmlIgnore]
        public string DomainName
        {
            get { return this.domainname; }
            set { this.domainname = value; }
        }
        private string domainname;
        [XmlElement(ElementName = "DomainCode")]
        public string DomainCode
        {
            get { return this.domaincode; }
            set { this.domaincode = value; }
        }
        private string domaincode;
    }
}
