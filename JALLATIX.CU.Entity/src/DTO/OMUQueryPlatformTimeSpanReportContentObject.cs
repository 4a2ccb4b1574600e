/*
 * Response types for a platform session time report. Each Info record holds online and offline
 * durations in seconds and derives their total. The Content wrapper exposes the first record of
 * its list as a shortcut.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    #region OMU查询会话状态统计报表 - PlatformTimeSpan
    /// <summary>
    /// OMU会话状态统计报表 - PlatformTimeSpan
    /// OMU回应体内"PlatformTimeSpan"列表信息
    /// </summary>
    [Serializable]
    public class OMUQueryPlatformTimeSpanReportEntity
    {
        /// <summary>
        /// 得到或设置"在线时长"
        /// 单位：s
        /// </summary>
        [XmlElement("OnlineTimeSpan")]
        public int OnlineTimeSpan { get; set; }

        /// <summary>
        /// 得到或设置"离线时长"
        /// 单位：s
        /// </summary>
        [XmlElement("OfflineTimeSpan")]
        public int OfflineTimeSpan { get; set; }

        /// <summary>
        /// 得到总共时长
        /// 由"在线时长"+"离线时长"得到
        /// </summary>
        [XmlIgnore]
        public int TotalTimeSpan
        {
            // The total is computed on every read and never serialized. For example, 3600 online
            // plus 600 offline gives 4200.
            get { return OnlineTimeSpan + OfflineTimeSpan; }
        }
    }
    #endregion//OMU会话状态统计报表 - PlatformTimeSpan

    #region OMU查询会话状态统计报表 - Content
    /// <summary>
    /// OMU查询会话状态统计报表 - Content
    /// OMU回应实体类
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class OMUQueryPlatformTimeSpanReportContentObject
    {
        /// <summary>
        /// 得到或设置OMU回应结果值
        /// </summary>
        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }

        /// <summary>
        /// 得到或设置OMU会话状态统计报表信息列表
        /// </summary>
        [XmlArrayItem("Info")]
        [XmlArray("List")]
        public List<OMUQueryPlatformTimeSpanReportEntity> PlatformTimeSpanList { get; set; }

        /// <summary>
        /// 得到或设置OMU会话状态统计报表信息列表中的特定信息
        /// 此时的的用法是：得到 PlatformTimeSpanList 的List列表的第一个节点的信息
        /// 由 Content=>PlatformTimeSpanList => Info
        /// </summary>
        [XmlIgnore]
        public OMUQueryPlatformTimeSpanReportEntity PlatformTimeSpan
        {
            get 
            {
                // Both a missing List element, which leaves the property null, and an empty list
                // fall through to the default record.
                if (   PlatformTimeSpanList != null 
                    && PlatformTimeSpanList.Count > 0 
                   )
                {
                    // Only the first Info is used and any further records are ignored. The
                    // fallback is a new record with both durations zero on each call, so callers
                    // never get null, but changes to it are not kept.
                    return PlatformTimeSpanList[0];
                }
                else
                    return new OMUQueryPlatformTimeSpanReportEntity();
            }
        }
    }
    #endregion //OMU查询会话状态统计报表 - Content
}
