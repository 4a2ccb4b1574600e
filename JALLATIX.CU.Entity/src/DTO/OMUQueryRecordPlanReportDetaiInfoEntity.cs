/*
 * Holds one detail row of a device data planning diagnosis report as seven string properties, each
 * serialized by XmlSerializer as the element named in its XmlElement attribute. It has the same
 * identity fields as the integrity report detail but no fault times, reason or status.
 * XmlSerializer by default skips elements such as Reason that have no matching property rather
 * than failing.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// OMUQueryRecordPlanReportDetaiInfo是设备数据规划诊断报告表DETAIL项的数据信息实体
    /// </summary>
    [Serializable()]
    public class OMUQueryRecordPlanReportDetaiInfoEntity
    {
        /// <summary>
        /// Values are copied verbatim from the element text; an IP string is not checked for
        /// format, and a missing element leaves the field null.
        /// </summary>
        private string devIP;
        /// <summary>
        /// 设备IP
        /// </summary>
        [XmlElement("DevIP")]
        public string DevIP
        {
            get { return devIP; }
            set { devIP = value; }
        }
        private string devCode;
        /// <summary>
        /// 设备编码
        /// </summary>
        [XmlElement("DevCode")]
        public string DevCode
        {
            get { return devCode; }
            set { devCode = value; }
        }
        private string nodeCode;
        /// <summary>
        /// 节点编码
        /// </summary>
        [XmlElement("NodeCode")]
        public string NodeCode
        {
            get { return nodeCode; }
            set { nodeCode = value; }
        }
        private string nodeName;
        /// <summary>
        /// 节点名
        /// </summary>
        [XmlElement("NodeName")]
        public string NodeName
        {
            get { return nodeName; }
            set { nodeName = value; }
        }
        private string domainCode;
        /// <summary>
        /// 域编码
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode
        {
            get { return domainCode; }
            set { domainCode = value; }
        }
        private string domainName;
        /// <summary>
        /// 域名
        /// </summary>
        [XmlElement("DomainName")]
        public string DomainName
        {
            get { return domainName; }
            set { domainName = value; }
        }
        /// <summary>
        /// Last of the seven fields; unlike the integrity detail, nothing follows it, so a row of
        /// this type carries only device, node and domain identity.
        /// </summary>
        private string devName;
        /// <summary>
        /// 设备名
        /// </summary>
        [XmlElement("DevName")]
        public string DevName
        {
            get { return devName; }
            set { devName = value; }
        }
    }
}
