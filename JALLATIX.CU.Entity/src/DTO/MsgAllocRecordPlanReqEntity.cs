namespace JALLATIX.CU.Entity.DTO
{
    #region 命名空间
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    #endregion
    /// <summary>
    /// 配置录像计划
    /// </summary>    
    [Serializable]
    [XmlRoot(ElementName = "Content")]
    public class MsgAllocRecordPlanReqEntity 
    {
        #region 构造函数

        /// <summary>
        /// Initializes a new instance of the MsgAllocRecordPlanReqEntity class.
        /// </summary>
        public MsgAllocRecordPlanReqEntity()
        {
            // The lists start empty rather than null, so callers can Add camera codes and group
            // IDs directly without a null check.
            this.CameraCodeList = new List<string>();
            this.GroupIDList = new List<string>();
            // A new plan starts with its own empty PlanList, ready to be filled.
            this.PlanInfo = new NewPlanEntity();            
        }

        #endregion

        #region 属性
        
        /// <summary>
        /// Gets or sets 组ID列表
        /// </summary>
        [XmlArrayItem("GroupID")]
        [XmlArray("GroupList")]
        public List<string> GroupIDList { get; set; }

        /// <summary>
        /// Gets or sets 设备编码列表
        /// </summary>
        [XmlArrayItem("CameraCode")]
        [XmlArray("CameraList")]
        public List<string> CameraCodeList { get; set; }

        /// <summary>
        /// Gets or sets 录像计划
        /// </summary>
        [XmlElement(ElementName = "Plan")]
        public NewPlanEntity PlanInfo { get; set; }

        #endregion
    }
}
