using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    #region OMU查询会话状态统计报表 - Content
    /// <summary>
    /// OMU查询会话状态统计报表 - Content
    /// OMU回应实体类
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class OMUQueryPlatformStatusReportContentObject
    {
        /// <summary>
        /// 得到或设置OMU回应结果值
        /// </summary>
        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }

        /// <summary>
        /// 得到或设置分页信息
        /// </summary>
        [XmlElement("PageInfo")]
        public ReportContentPageInfo PageInfo { get; set; }

        /// <summary>
        /// 得到或设置OMU查询平台链接状态报表实体类
        /// </summary>
        [XmlArrayItem("Info")]
        [XmlArray("List")]
        public List<OMUQueryPlatformStatusReportEntity> OMUQueryPlatformStatusList { get; set; }
    }
    #endregion //OMU查询会话状态统计报表 - Content
}
