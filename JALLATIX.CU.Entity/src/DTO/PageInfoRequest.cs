namespace JALLATIX.CU.Entity.DTO
{
    #region 命名空间
    using System;
    using System.Xml.Serialization;
    #endregion

    /// <summary>
    /// 分页请求信息
    /// </summary>
    [Serializable]
    [XmlRoot("PageInfo")]
    public class PageInfoRequest
    {
        #region 构造函数

        /// <summary>
        /// Initializes a new instance of the PageInfoRequest class.
        /// </summary>
        public PageInfoRequest()
        {
            this.FromIndex = 1u;
            // The default window covers entries 1 through 30.
            this.PageSize = 30u;
            // This must come after PageSize is set, because it copies that value. Changing
            // PageSize later does not update ToIndex. PageSize is XmlIgnore, so only FromIndex and
            // ToIndex reach the XML.
            this.ToIndex = this.PageSize;
        }

        #endregion

        #region 属性

        /// <summary>
        /// Gets or sets 起始索引
        /// </summary>
        [XmlElement(ElementName = "FromIndex")]
        public uint FromIndex { get; set; }

        /// <summary>
        /// Gets or sets 每页条数
        /// </summary>
        [XmlIgnore]
        public uint PageSize { get; set; }

        /// <summary>
        /// Gets or sets 结束索引
        /// </summary>
        [XmlElement(ElementName = "ToIndex")]
        public uint ToIndex { get; set; }

        /// <summary>
        /// Gets or sets 查询条件
        /// </summary>
        [XmlElement(ElementName = "QueryCond")]
        public QueryCondition QueryCondition { get; set; }

        /// <summary>
        /// Gets or sets 排序条件
        /// </summary>
        [XmlElement(ElementName = "OrderCond")]
        public OrderCondition OrderCondition { get; set; }

        #endregion
    }
}
