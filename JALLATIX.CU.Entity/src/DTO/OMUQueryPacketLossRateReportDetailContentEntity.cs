using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    #region OMU网络丢包监控统计报表 - Content
    /// <summary>
    /// InfoNetworking统计和查询回应实体类
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class OMUQueryPacketLossRateReportDetailContentEntity
    {
        /// <summary>
        /// 得到或设置OMU查询网络丢包监控统计报表回应结果值
        /// </summary>
        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }
  
        /// <summary>
        /// 得到或设置OMU查询网络丢包监控统计报表信息列表
        /// </summary>
        [XmlArrayItem("Info")]
        [XmlArray("List")]
        public List<OMUQueryPacketLossRateReportDetailInfoEntity> OMUQueryPacketLossRateReportDetailInfoList { get; set; }
    }
    #endregion //OMU网络丢包监控统计报表 - Content
}
