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
    public class OMUQueryDevPacketLossDetailContentEntity
    {
        //结果码
        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }
        //详情列表
        [XmlArray("List")]
        [XmlArrayItem("Info")]
        public List<OMUQueryDevPacketLossDetailInfoEntity> OMUQueryDevPacketLossDetailInfoList { get; set; }
    }
    #endregion //OMU网络丢包监控统计报表 - Content
}
