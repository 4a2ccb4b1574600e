/*
 * Carries the result of a system log query as XML: a result code, paging and query settings, and
 * the page of log entries, each written under the element names its attributes set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 系统日志内容对象
    /// </summary>
    [XmlRoot("Content")]
    [System.Serializable]
    public class SystemLogContentObject
    {
        /// <summary>
        /// Null until set, and XmlSerializer writes no ResultCode element while it stays null.
        /// </summary>
        private string _resultCode = null;
        private PageInfo _pageInfo = null;
        private List<SystemLogOptionInfoEntity> _systemLogInfoEntityList;

        /// <summary>
        /// XmlSerializer calls this constructor before reading elements, so a document without
        /// PageInfo or the list still leaves non-null defaults, with empty order and query
        /// conditions for callers to fill.
        /// </summary>
        public SystemLogContentObject()
        {
            PageInfo = new PageInfo();
            PageInfo.OrderCondition = new OrderCondition();
            PageInfo.QueryCondition = new QueryCondition();
            LogInfoEntityList = new List<SystemLogOptionInfoEntity>();
        }

        [XmlElement("ResultCode")]
        public string ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }

        [XmlElement(ElementName = "PageInfo")]
        public PageInfo PageInfo
        {
            get { return _pageInfo; }
            set { _pageInfo = value; }
        }

        /// <summary>
        /// Written as one OperationLogList element that wraps an OperationLogInfo element for each
        /// entry.
        /// </summary>
        [XmlArray("OperationLogList")]
        [XmlArrayItem("OperationLogInfo")]
        public List<SystemLogOptionInfoEntity> LogInfoEntityList
        {
            get { return _systemLogInfoEntityList; }
            set { _systemLogInfoEntityList = value; }
        }
    }
}
