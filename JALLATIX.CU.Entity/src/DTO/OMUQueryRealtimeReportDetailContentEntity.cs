/*
 * Maps the Content reply of a real-time detail query: a result code and a List element whose Info
 * child holds the ModuleList of RealtimeDeviceInfoEntity entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable, XmlRoot("Content")]
    public class OMUQueryRealtimeReportDetailContentEntity
    {
        #region 参数
        private String m_ResultCode;

        private OMUQueryRealtimeReportDetailListEntity m_OMUQueryRealtimeReportDetailList;

        #endregion

        #region 属性
        /// <summary>
        /// 结果码
        /// </summary>
        [XmlElement("ResultCode")]
        public String ResultCode
        {
            get { return m_ResultCode; }
            set { m_ResultCode = value; }
        }

        /// <summary>
        /// 业务处理明细列表
        /// </summary>
        [XmlElement("List")]
        public OMUQueryRealtimeReportDetailListEntity OMUQueryRealtimeReportDetailList
        {
            // Null when no List element arrives. The device list sits two levels further down,
            // under Info and then ModuleList.
            get { return m_OMUQueryRealtimeReportDetailList; }
            set { m_OMUQueryRealtimeReportDetailList = value; }
        }
        #endregion
    }
}
