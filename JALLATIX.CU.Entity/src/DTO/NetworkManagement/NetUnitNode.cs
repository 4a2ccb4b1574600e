namespace JALLATIX.CU.Entity.DTO.NetworkManagement
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// A node is a leaf of the domain tree and holds no child list. Its parent links are carried
    /// only as values in FatherNodeCode and FatherIp. ParentID and ID are ignored by the
    /// serializer, so a node read from XML leaves them null until code fills them. All other fields
    /// except the two ints below are strings, so their text is kept exactly as given and never
    /// parsed.
    /// </summary>
    [Serializable]
    [XmlRoot("Node")]
    public class NetUnitNode : EntityBase, IUnitNode
    {
        /// <summary>
        /// Gets or sets NE ID, node ID 
        /// </summary>
        [XmlElement("NodeCode")]
        public string NodeCode { get; set; }

        /// <summary>
        /// Gets or sets NE type of accessories
        /// </summary>
        [XmlElement("NodeType")]
        public string NodeType { get; set; }

        /// <summary>
        /// Gets or sets NE Name
        /// </summary>
        [XmlElement("NodeName")]
        public string NodeName { get; set; }

        /// <summary>
        /// Gets or sets Network element status 0 Normal 1 Abnormal 2 motionless 3 Lock 
        /// </summary>
        [XmlElement("NodeStatus")]
        public string NodeStatus { get; set; }

        /// <summary>
        /// Gets or sets Node NodeRelation, mainly to obtain subtle tree-shaped structure from a series of subordinate network element 
        /// </summary>
        [XmlElement("RelationShip")]
        public string RelationShip { get; set; }

        /// <summary>
        /// Gets or sets NE Domain ID 
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        /// <summary>
        /// Gets or sets Cluster member type configuration information 
        /// </summary>
        [XmlElement("ClusterMembType")]
        public string ClusterMembType { get; set; }

        /// <summary>
        /// Gets or sets Host name information 
        /// </summary>
        [XmlElement("HostName")]
        public string HostName { get; set; }

        /// <summary>
        /// Gets or sets Device ip Management interface address 
        /// </summary>
        [XmlElement("IP")]
        public string Ip { get; set; }

        /// <summary>
        /// Gets or sets Device Media interface ip address 
        /// </summary>
        [XmlElement("MediaIP")]
        public string MediaIp { get; set; }

        /// <summary>
        /// Gets or sets IP computer equipment ip address, which is ip address of parent device 
        /// </summary>
        [XmlElement("FatherIP")]
        public string FatherIp { get; set; }

        /// <summary>
        /// Gets or sets Parent Equipment ID 
        /// </summary>
        [XmlElement("FatherNodeCode")]
        public string FatherNodeCode { get; set; }

        /// <summary>
        /// Gets or sets Device working mode Cross-connect fan out and cross-connect the third party of the hosting 
        /// </summary>
        [XmlElement("WorkingMode")]
        public string WorkingMode { get; set; }

        /// <summary>
        /// Gets or sets Device network management status Device network management status 1 - to be added 2 - have joined 3 - Network Management connector function is disabled Default is 3 
        /// </summary>
        [XmlElement("EsightStatus")]
        public string EsightStatus { get; set; }

        /// <summary>
        /// Gets or sets Device eSight gateway of the IP address 
        /// </summary>
        [XmlElement("EsightCode")]
        public string EsightCode { get; set; }

        /// <summary>
        /// Gets or sets Whether the registration NetView 
        /// </summary>
        [XmlElement("AcceptRegister")]
        public string AcceptRegister { get; set; }

        /// <summary>
        /// Gets or sets Equipment Description 
        /// </summary>
        [XmlElement("Description")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets Whether proxy 
        /// </summary>
        [XmlElement("IsProxy")]
        public string IsProxy { get; set; }

        /// <summary>
        /// Gets or sets External network IP management interface 
        /// </summary>
        [XmlElement("WideIp")]
        public string WideIp { get; set; }

        /// <summary>
        /// Gets or sets Device version information, format eSight C01SPC500B91, reported through configuration files - a new version of the attribute tag 
        /// </summary>
        [XmlElement("VersionInfo")]
        public string VersionInfo { get; set; }

        /// <summary>
        /// Unlike the string fields, this is an int. When the element is absent it stays 0, but
        /// empty or non-numeric text makes deserialization of the whole document fail.
        /// </summary>
        [XmlElement("EsightWorkingMode")]
        public int EsightWorkingMode { get; set; }

        /// <summary>
        /// Same rule as EsightWorkingMode: a missing element gives 0, and text that is not a whole
        /// number fails the read.
        /// </summary>
        [XmlElement("ServiceType")]
        public int ServiceType { get; set; }

        #region IUnitNode 成员
        /// <summary>
        /// Gets or sets Parent node
        /// </summary>
        [XmlIgnore]
        public string ParentID { get; set; }

        /// <summary>
        /// Gets or sets Node ID
        /// </summary>
        [XmlIgnore]
        public string ID { get; set; }

        #endregion
    }
}
