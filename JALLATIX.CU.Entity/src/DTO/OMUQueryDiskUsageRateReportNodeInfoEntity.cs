/*
 * Represents one access node in a disk-usage-threshold notification, pairing the node's code and
 * name with the list of disk arrays reported under it. The XmlArray and XmlArrayItem attributes
 * give the list a wrapper element, with one child element per array entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Security.Cryptography;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 通知磁盘利用率到达门限发送的通知包节点实体
    /// </summary>
    [Serializable]
    public class OMUQueryDiskUsageRateReportNodeInfoEntity
    {
        //接入机编码
        private string _NodeCode;
        //接入机名称
        private string _NodeName;
        //磁盘阵列信息
        private List<OMUQueryDiskUsageRateReportRaidInfoEntity> _OMUQueryDiskUsageRateReportRaidList;

        #region 属性
        /// <summary>
        /// 接入机编码
        /// </summary>
        [XmlElement("NodeCode")]
        public string NodeCode
        {
            set { _NodeCode = value; }
            get { return _NodeCode; }
        }

        /// <summary>
        /// 接入机名称
        /// </summary>
        [XmlElement("NodeName")]
        public string NodeName
        {
            set { _NodeName = value; }
            get { return _NodeName; }
        }

        /// <summary>
        /// 磁盘阵列信息
        /// </summary>
        [XmlArray("RaidList")]
        [XmlArrayItem("RaidInfo")]
        public List<OMUQueryDiskUsageRateReportRaidInfoEntity> OMUQueryDiskUsageRateReportRaidList
        {
            // In XML the list appears as a RaidList element holding RaidInfo items. The field is
            // never initialised in this class, so it stays null until a caller assigns it or
            // deserialization fills it.
            get { return this._OMUQueryDiskUsageRateReportRaidList; }
            set { _OMUQueryDiskUsageRateReportRaidList = value; }
        }
        #endregion
    }
}
