/*
 * XML data objects for alarm and device-maintenance messages: alarm linkage rule pages, alarm
 * query filters, node and module lists, per-device packet loss, and per-device-type health
 * results. Classes marked with XmlRoot("Content") are whole message bodies that XmlSerializer
 * reads or writes. The other classes are nested inside them or inside other objects through their
 * XmlElement and XmlArray properties.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;

    [System.Serializable, XmlRoot("Content")]
    public class AlarmLinkageRuleInfoListContentEntity
    {
        /// <summary>
        /// Creates the page, its query and order conditions, and the rule list up front, so callers
        /// can fill them in without null checks. XmlSerializer calls this parameterless constructor
        /// before reading elements, so a reply without a PageInfo element still has a usable empty
        /// Page.
        /// </summary>
        public AlarmLinkageRuleInfoListContentEntity()
        {
            this.Page = new PageInfo();
            this.Page.QueryCondition = new QueryCondition();
            this.Page.OrderCondition = new OrderCondition();
            this.LinkageRuleList = new List<AlarmLinkageRuleInfoEnity>();
        }

        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }

        [XmlElement("PageInfo")]
        public PageInfo Page { get; set; }

        [XmlArray("LinkageRuleList"), XmlArrayItem("LinkageRuleInfo")]
        public List<AlarmLinkageRuleInfoEnity> LinkageRuleList { get; set; }
    }

    /// <summary>
    /// XmlSerializer writes the four level flags and AlarmInName under their own property names.
    /// The other properties use the element names given in their attributes.
    /// </summary>
    public class AlarmQueryConditionEntity : EntityBase
    {
        public bool IsUrgent { get; set; }
        public bool IsImportant { get; set; }
        public bool IsGeneral { get; set; }
        public bool IsPrompt { get; set; }
        [XmlElement("AlarmLevelValue")]
        public string AlarmLevelValue { get; set; }
        [XmlElement("AlarmType")]
        public string AlarmType { get; set; }
        /// <summary>
        /// The start and end of the first-occurrence window appear as FromTime and ToTime in the
        /// XML. They are non-nullable DateTime values, so an unset bound is written as
        /// DateTime.MinValue.
        /// </summary>
        [XmlElement("FromTime")]
        public DateTime OccurFirTimeStart { get; set; }
        [XmlElement("ToTime")]
        public DateTime OccurFirTimeEnd { get; set; }
        public string AlarmInName { get; set; }
    }

    [Serializable]
    public class NodeCodeInfoEntity
    {
        /// <summary>
        /// 节点编号
        /// </summary>
        [XmlElement("NodeCode")]
        public string NodeCode { get; set; }

       /// <summary>
        /// 模块清单
        /// </summary>
        [XmlArray("ModuleTypeList"), XmlArrayItem("ModuleType")]
        public List<string> AlarmDetailInfoList { get; set; }
    }

    [Serializable]
    [XmlRoot("Content")]
    public class AlarmTypeNodeCodeContentEntity
    {
        /// <summary>
        /// 节点编号
        /// </summary>
        [XmlArray("NodeCodeList"), XmlArrayItem("NodeCode")]
        public List<string> NodeCodeList { get; set; }
    }

    [Serializable]
    public class OMUQueryDevPacketLossDetailInfoEntity
    {
        /// <summary>
        /// 设备标识
        /// </summary>
        [XmlElement("DevCode")]
        public string DevCode { set; get; }

        /// <summary>
        /// 丢包数
        /// </summary>
        [XmlElement("LoseNum")]
        public long LoseNum { set; get; }

        /// <summary>
        /// 总包数
        /// </summary>
        [XmlElement("TotalNum")]
        public long TotalNum { set; get; }

        /// <summary>
        /// 记录时间
        /// </summary>
        [XmlElement("NoteTime")] public string NoteTime { set; get; }

        /// <summary>
        /// 丢包比例
        /// </summary>
        [XmlIgnore]
        public string LosePercent { set; get; }
    }

    [Serializable]
    public class OMUQueryDevReportDetailInfoEntity
    {
        
        [XmlArray("ModuleList"), XmlArrayItem("ModuleInfo")]
        public List<OMUQueryDevReportDetailEntity> OMUQueryDevReportDetailList { set; get; } 
    }

    [Serializable]
    public class OMUQueryDevReportDetailListEntity
    {
        public OMUQueryDevReportDetailListEntity()
        {
            // Creates Info ahead of time, so OMUQueryDevReportDetailInfo is not null even when the
            // Info element is absent.
            OMUQueryDevReportDetailInfo = new OMUQueryDevReportDetailInfoEntity();
        }
  
        [XmlElement("Info")]
        public OMUQueryDevReportDetailInfoEntity OMUQueryDevReportDetailInfo { set; get; } 
    }

    [System.Serializable, XmlRoot("Content")]
    public class OMUQueryDevReportResultContentObject
    {
        [XmlElement("ResultCode")]
        public string ResultCode { set; get; } /*错误码*/

        /// <summary>
        /// Health values sit in the Info element beside ResultCode. This object is null if the
        /// reply has no Info.
        /// </summary>
        [XmlElement("Info")]
        public OMUQueryDevReportResultEntity DevReportResultEntity { set; get; }
    }

    [Serializable]
    public class OMUQueryDevReportResultEntity
    {
        /// <summary>
        /// IPC摄像机健康度
        /// </summary>
        [XmlElement("IPCValue")]
        public string IPCValue {get; set; }

        /// <summary>
        /// DVR/XVR/HCVR健康度
        /// </summary>
        [XmlElement("DVRValue")]
        public string DVRValue { get; set; }

        /// <summary>
        /// DVS健康度
        /// </summary>
        [XmlElement("DVSValue")]
        public string DVSValue { get; set; }

        /// <summary>
        /// eNVR健康度
        /// </summary>
        [XmlElement("eNVRValue")]
        public string eNVRValue {get; set; }
    }
}
