/*
 * Response body for a device report detail query, bound to a Content root with a result code and a
 * single List element.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 查询设备报表详情的返回结果
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class OMUQueryDevReportDetailContentObject
    {
        public OMUQueryDevReportDetailContentObject()
        {
            // Creating the List object up front means the property is not null even when the reply
            // omits the List element.
            this.DevReportDetailInfoEntity = new OMUQueryDevReportDetailListEntity();
        }
        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }

        [XmlElement("List")]
        public OMUQueryDevReportDetailListEntity DevReportDetailInfoEntity { get; set; }

    }
}
