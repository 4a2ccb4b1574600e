/*
 * Maps the List element of a real-time detail reply onto its single Info child.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 处理结果列表
    /// </summary>
    [Serializable]
    public class OMUQueryRealtimeReportDetailListEntity
    {
        #region 参数
        /// <summary>
        /// 设备列表
        /// </summary>
        private OMUQueryRealtimeReportDetailInfoEntity m_OMUQueryRealtimeReportDetailInfo;
        #endregion

        /// <summary>
        /// 设备列表
        /// </summary>
        [XmlElement("Info")]
        public OMUQueryRealtimeReportDetailInfoEntity OMUQueryRealtimeReportDetailInfo
        {
            // Null when List has no Info child. This is a single property, not a collection, so
            // only one Info is expected.
            get { return m_OMUQueryRealtimeReportDetailInfo; }
            set { m_OMUQueryRealtimeReportDetailInfo = value; }
        }
    }
}
