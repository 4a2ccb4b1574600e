/*
 * Describes a cluster from a ClusterInfo XML element and maps its own ClusterCode and ClusterName
 * onto the base class's Code and Name, so code working through DeviceEntityBase sees cluster
 * values. The online state is read as a nullable enum, and IsOnline turns it into a plain true or
 * false. DomainCode and the Code/Name overrides are left out of XML and exist only in memory.
 */
using System;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 集群信息实体
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "ClusterInfo")]
    public class ClusterEntity : DeviceEntityBase
    {
        private string clusterCode;

        /// <summary>
        /// 集群编号
        /// </summary>
        [XmlElement(ElementName = "ClusterCode")]
        public string ClusterCode
        {
            get { return clusterCode; }
            set { clusterCode = value; }
        }

        private string clusterName;

        /// <summary>
        /// 集群名称
        /// </summary>
        [XmlElement(ElementName = "ClusterName")]
        public string ClusterName
        {
            get { return clusterName; }
            set { clusterName = value; }
        }



        /// <summary>
        /// Nullable, so a missing ClusterOnline element leaves it null rather than forcing a
        /// default enum member.
        /// </summary>
        private OnlineStatueType? onlineStatus;

        /// <summary>
        /// 状态
        /// </summary>
        /// <enum>
        /// ON：在线
        /// OFF：离线
        /// </enum>
        [XmlElement(ElementName = "ClusterOnline")]
        public OnlineStatueType? OnlineStatus
        {
            get { return onlineStatus; }
            set
            {
                this.onlineStatus = value;
            }
        }

        /// <summary>
        /// 是否在线
        /// </summary>
        [XmlIgnore]
        public bool IsOnline
        {
            // This is a lifted comparison: null and OFF both give false, and only ON gives true.
            get { return this.OnlineStatus == OnlineStatueType.ON; }
        }

        private string productType;

        /// <summary>
        /// 产品类型
        /// </summary>
        [XmlElement(ElementName = "ProductType")]
        public string ProductType
        {
            get { return productType; }
            set { productType = value; }
        }




        /// <summary>
        /// Kept as an int, so whatever integer the XML carries is accepted unchanged.
        /// </summary>
        private int isForward;

        /// <summary>
        /// 是否能转发视频
        /// </summary>
        [XmlElement(ElementName = "IsForward")]
        public int IsForward
        {
            get { return isForward; }
            set { isForward = value; }
        }


        /// <summary>
        /// Not in XML, so it is null until code assigns it after deserialization.
        /// </summary>
        private string domainCode;

        /// <summary>
        /// 所属平台编号
        /// </summary>
        [XmlIgnore]
        public string DomainCode
        {
            get { return domainCode; }
            set { domainCode = value; }
        }

        /// <summary>
        /// Reads and writes go straight to ClusterCode; for example, Code = "c1" makes ClusterCode
        /// "c1". XmlIgnore keeps the value from being emitted under a second element name.
        /// </summary>
        [XmlIgnore]
        public override string Code
        {
            get
            {
                return this.ClusterCode;
            }
            set
            {
                this.ClusterCode = value;
            }
        }

        /// <summary>
        /// Name uses the same delegation, through ClusterName.
        /// </summary>
        [XmlIgnore]
        public override string Name
        {
            get
            {
                return this.ClusterName;
            }
            set
            {
                this.ClusterName = value;
            }
        }
    }
}
