/*
 * Maps the Content reply of a real-time summary query: ResultCode plus an Info element holding the
 * per-device-kind values.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable, XmlRoot("Content")]
    public class OMUQueryRealtimeReportResultContentEntity
    {
        #region 参数

        private String m_ResultCode;
        private OMUQueryRealtimeReportResultEntity m_OMUQueryRealtimeReportResult;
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
        /// Info
        /// </summary>
        [XmlElement("Info")]
        public OMUQueryRealtimeReportResultEntity RealtimeReportResultEntity
        {
            // Unlike in the detail replies, Info sits directly under Content with no List wrapper.
            // The property name also differs from its backing field.
            get { return m_OMUQueryRealtimeReportResult; }
            set { m_OMUQueryRealtimeReportResult = value; }
        }
        #endregion
    }
}
