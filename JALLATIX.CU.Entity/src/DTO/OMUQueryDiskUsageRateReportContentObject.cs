using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    #region OMU查询磁盘利用率统计
    /// <summary>
    /// OMU管理流媒体磁盘占用率情况报表返回消息体
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class OMUQueryDiskUsageRateReportContentEntity
    {
        //结果码
        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }

        //磁盘利用率列表包含节点
        [XmlElement("NodeList")]
        public OMUQueryDiskUsageRateReportNodeListEntity OMUQueryDiskUsageRateReportNodeList { get; set; }
    }
    #endregion //OMU查询磁盘利用率统计

    /// <summary>
    /// OMU管理流媒体磁盘占用率节点列表节点
    /// </summary>
    [Serializable]
    public class OMUQueryDiskUsageRateReportNodeListEntity
    {
        //节点信息
        [XmlElement("NodeInfo")]
        public List<OMUQueryDiskUsageRateReportNodeInfoEntity> OMUQueryDiskUsageRateReportNodeInfo { get; set; }
    }

    /// <summary>
    /// OMU管理流媒体磁盘占用率节点信息节点
    /// </summary>
    [Serializable]
    public class OMUQueryDiskUsageRateReportRaidInfoEntity
    {
        //节点名称
        [XmlElement("RaidName")]
        public string RaidName { get; set; }

        //节点编码
        [XmlElement("RaidCode")]
        public string RaidCode { get; set; }

        //盘阵信息列表
        [XmlArray("DevList")]
        [XmlArrayItem("DevInfo")]
        public List<OMUQueryDiskUsageRateReportDevInfoEntity> OMUQueryDiskUsageRateReportDevList { get; set; }
    }

    /// <summary>
    /// OMU管理流媒体磁盘占用率节点信息节点的盘阵信息列表
    /// </summary>
    [Serializable]
    public class OMUQueryDiskUsageRateReportDevInfoEntity
    {
        //盘阵编码
        [XmlElement("DevCode")]
        public string DevCode { get; set; }

        //盘阵名称
        [XmlElement("DevName")]
        public string DevName { get; set; }

        //磁盘利用率
        [XmlElement("DevValue")]
        public string DevValue { get; set; }
    }
}
