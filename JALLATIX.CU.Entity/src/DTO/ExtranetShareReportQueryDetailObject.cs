/*
 * XML-bound response types for an external-domain camera usage report, where a Content root holds
 * a result code, paging data and a List of Info records for camera online and offline events.
 * OperationTimeDisplay turns the raw OperationTime text into an on-screen timestamp and gives an
 * empty string when the text is missing or cannot be parsed.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Threading;
using JALLATIX.EIVS.CoreService;


namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 外域摄像机使用情况报表详情信息类（xml中List/Info）
    /// </summary>
    [Serializable]
    public class OMUQueryCameraShareReportDetailEntity
    {
        //摄像机编码
        [XmlElement("DevCode")]
        public string DevCode { get; set; }

        //摄像机名称
        [XmlElement("DevName")]
        public string DevName { get; set; }

        //外域编码
        [XmlElement("ExdomainCode")]
        public string ExdomainCode { get; set; }

        //外域名称
        [XmlElement("ExdomainName")]
        public string ExdomainName { get; set; }

        //摄像机上线或者下线
        [XmlElement("OperationType")]
        public string OperationType { get; set; }

        //操作时间
        [XmlElement("OperationTime")]
        public string OperationTime { get; set; }

        //显示在用户界面上的字符串
        [XmlIgnore]
        public string OperationTimeDisplay
        {
            get
            {
                // A parse failure is logged via LogService.Debug and becomes an empty string, so a
                // bad timestamp never throws out of the getter.
                try
                {
                    if(!string.IsNullOrEmpty(OperationTime))
                    {
                        // The value must be exactly fourteen digits: year, month, day, hour,
                        // minute and second. They are reparsed and shown with slashes between the
                        // date parts and colons between the time parts.
                        return DateTime.ParseExact(OperationTime, "yyyyMMddHHmmss", Thread.CurrentThread.CurrentCulture).ToString("yyyy/MM/dd HH:mm:ss");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    // The message and stack trace are joined with no separator before logging.
                    LogService.Debug(ex.Message + ex.StackTrace);
                    return string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// 查询外域摄像机报表详情信息消息体（Content）
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class OMUQueryCameraShareReportContentObject
    {
        //结果码
        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }

        //分页信息
        [XmlElement("PageInfo")]
        public ReportContentPageInfo PageInfo { get; set; }

        //外域摄像机使用情况报表
        [XmlArrayItem("Info")]
        [XmlArray("List")]
        public List<OMUQueryCameraShareReportDetailEntity> CameraShareReportResultEntity { get; set; }
    }
}
