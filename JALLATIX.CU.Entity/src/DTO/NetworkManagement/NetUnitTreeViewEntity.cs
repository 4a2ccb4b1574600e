namespace JALLATIX.CU.Entity.DTO.NetworkManagement
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// NetUnitTreeViewEntity
    /// </summary>
    [Serializable]
    [XmlRoot("Domain")]
    public class NetUnitTreeViewEntity : EntityBase, IUnitNode
    {
        /// <summary>
        /// Initializes a new instance of the NetUnitTreeViewEntity class.
        /// </summary>
        public NetUnitTreeViewEntity()
        {
            // Both lists are created here so that a domain read from XML without a Nodes or
            // SubDomains element still gets empty lists, not null. Callers can then walk the tree
            // without null checks.
            this.Nodes = new List<NetUnitNode>();
            // SubDomains holds this same type, so domains nest to any depth, with each level
            // repeating the Domain element under SubDomains.
            this.SubDomains = new List<NetUnitTreeViewEntity>();
        }

        /// <summary>
        /// Gets or sets Domain ID
        ///  </summary>
        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        /// <summary>
        /// Gets or sets Domain type, parent/child domain related
        /// </summary>
        [XmlElement("DomainType")]
        public string DomainType { get; set; }

        /// <summary>
        /// Gets or sets Domain Name
        /// </summary>
        [XmlElement("DomainName")]
        public string DomainName { get; set; }

        /// <summary>
        /// Gets or sets NodeCode and BrdID is defined decause of NetViewer XML using BrdID in MenuItemInfoParent
        /// </summary>
        [XmlElement("NodeCode")]
        public string NodeCode { get; set; }

        /// <summary>
        /// Gets or sets Domain IP
        /// </summary>
        [XmlElement("DomainIP")]
        public string DomainIp { get; set; }

        /// <summary>
        /// Gets or sets Domain version information, format "main version.maintenance release.spare special brace 1.2.3.4.5.6.7" looks like format(format has changed), get data from database
        /// </summary>
        [XmlElement("VersionInfo")]
        public string VersionInfo { get; set; }

        /// <summary>
        /// Gets or sets Domain Status
        /// </summary>
        [XmlElement("DomainStatus")]
        public string DomainStatus { get; set; }

        /// <summary>
        /// Gets or sets Nodes List
        /// </summary>
        [XmlArrayItem("Node")]
        [XmlArray("Nodes")]
        public List<NetUnitNode> Nodes { get; set; }

        /// <summary>
        /// Gets or sets SubDomain List
        /// </summary>
        [XmlArrayItem("Domain")]
        [XmlArray("SubDomains")]
        public List<NetUnitTreeViewEntity> SubDomains { get; set; }
        #region IUnitNode 成员

        /// <summary>
        /// Gets or sets Parent domain
        ///  </summary>
        [XmlIgnore]
        public string ParentID { get; set; }

        /// <summary>
        /// Gets or sets Current domain code
        ///  </summary>
        [XmlIgnore]
        public string ID { get; set; }

        /// <summary>
        /// This IUnitNode member only mirrors DomainName and has no setter, so it is never written
        /// to XML; to rename a domain, set DomainName. ParentID and ID above are also skipped by
        /// the serializer and stay null after reading until code sets them.
        /// </summary>
        [XmlIgnore]
        public string NodeName
        {
            get { return this.DomainName; }
        }
        #endregion
    }
}
