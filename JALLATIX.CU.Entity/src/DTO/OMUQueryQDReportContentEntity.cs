/*
 * Maps the Content reply of a picture-quality summary query: a result code and a List element
 * whose single Info child holds per-category totals in OMUQueryQDReportResultEntity.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable, XmlRoot("Content")]
    public class OMUQueryQDReportContentEntity
    {
        #region 参数
        private String m_ResultCode;

        private OMUQueryQDReportResultListEntity m_OMUQueryQDReportResultList;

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
        public OMUQueryQDReportResultListEntity OMUQueryQDReportResultList
        {
            // Stays null when the reply lacks a List element. One List maps to one object, not a
            // collection.
            get { return m_OMUQueryQDReportResultList; }
            set { m_OMUQueryQDReportResultList = value; }
        }
        #endregion
    }
}
