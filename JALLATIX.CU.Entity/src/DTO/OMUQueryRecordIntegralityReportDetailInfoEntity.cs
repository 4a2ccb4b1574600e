/*
 * Holds one detail row of an integrity diagnosis report as private string fields, each exposed
 * through a get/set property that XmlSerializer maps to a child element with the name given in its
 * XmlElement attribute. Nothing is validated or converted, so device, node and domain identifiers
 * and the fault times pass through as raw text. FaultTime is marked XmlIgnore, so XML
 * deserialization leaves it null and any value must be assigned in code. The [Serializable]
 * runtime serialization works on fields, so it still carries faultTime.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// OMUQueryRecordIntegralityReportDetailInfo是状态完整性诊断报告表DETAIL项的数据信息实体
    /// </summary>
    [Serializable()]
    public class OMUQueryRecordIntegralityReportDetailInfoEntity
    {
        /// <summary>
        /// All backing fields start null, and an element missing from the XML leaves its field null
        /// rather than empty, so callers reading these values must allow for null.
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
        /// <summary>
        /// Stored as text, so no time format is checked here, and nothing ensures the start comes
        /// before FaultEndTime; any ordering or duration logic has to parse both strings itself.
        /// </summary>
        private string faultStartTime;
        /// <summary>
        /// 故障开始时间
        /// </summary>
        [XmlElement("FaultStartTime")]
        public string FaultStartTime
        {
            get { return faultStartTime; }
            set { faultStartTime = value; }
        }
        private string faultEndTime;
        /// <summary>
        /// 故障结束时间
        /// </summary>
        [XmlElement("FaultEndTime")]
        public string FaultEndTime
        {
            get { return faultEndTime; }
            set { faultEndTime = value; }
        }
        /// <summary>
        /// Not derived from FaultStartTime and FaultEndTime by this class; it holds only what code
        /// assigns, and it never appears in the XML produced by XmlSerializer.
        /// </summary>
        private string faultTime;
        /// <summary>
        /// 故障时间
        /// </summary>
        [XmlIgnore]
        public string FaultTime
        {
            get { return faultTime; }
            set { faultTime = value; }
        }
        /// <summary>
        /// Free text taken as is from the XML, with no length limit or allowed set of values.
        /// </summary>
        private string reason;
        /// <summary>
        /// 原因
        /// </summary>
        [XmlElement("Reason")]
        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }
        /// <summary>
        /// Any string is accepted; no list of valid states is enforced here, so comparisons against
        /// expected status values are up to the caller.
        /// </summary>
        private string status;
        /// <summary>
        /// 状态
        /// </summary>
        [XmlElement("Status")]
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
