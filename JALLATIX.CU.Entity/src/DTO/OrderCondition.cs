namespace JALLATIX.CU.Entity.DTO
{
    #region 命名空间
    using System;
    using System.Xml.Serialization;
    #endregion

    /// <summary>
    /// 排序条件
    /// </summary>
    [Serializable]
    [XmlRoot("OrderCond")]
    public class OrderCondition
    {
        #region 属性

        /// <summary>
        /// Gets or sets 排序字段
        /// </summary>
        [XmlElement(ElementName = "OrderField")]
        public string OrderField { get; set; }

        /// <summary>
        /// Gets or sets 排序方式
        /// </summary>
        [XmlElement(ElementName = "Order")]
        public string Order { get; set; }

        #endregion
    }
}
