namespace JALLATIX.CU.Entity.DTO
{
    #region 命名空间
    using System;
    using System.Xml.Serialization;

    #endregion
    /// <summary>
    /// 录像配置计划响应
    /// </summary>    
    [Serializable]
    [XmlRoot(ElementName = "Content")]
    public class MsgGetRecordPlanRspEntity 
    {
        #region 构造函数
        /// <summary>
        /// Initializes a new instance of the MsgGetRecordPlanRspEntity class.
        /// </summary>
        public MsgGetRecordPlanRspEntity()
        {
            // The Plan element is often absent from a response. XmlSerializer then leaves this
            // instance in place, so PlanInfo is never null after deserialising.
            this.PlanInfo = new OldPlanEntity();
        }
        #endregion
        #region 属性
        
        /// <summary>
        /// Gets or sets Plan
        /// </summary>
        [XmlElement(ElementName = "Plan")]
        public OldPlanEntity PlanInfo { get; set; }
        #endregion        
    }
}
