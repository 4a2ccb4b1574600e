namespace JALLATIX.CU.Entity.DTO
{
    #region 命名空间
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.Enums;

    #endregion
    /// <summary>
    /// 新的计划请求
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Plan")]
    public class NewPlanEntity
    {
        #region 构造函数
        public NewPlanEntity()
        {
            // PlanList starts empty so that day entries can be added without a null check.
            this.PlanList = new List<ComPlanInfoEntity>();
        }
        #endregion

        #region 属性
        /// <summary>
        /// Gets or sets RecordMethod
        /// </summary>
        [XmlElement(ElementName = "RecordMethod")]
        public StorageType RecordMethod { get; set; }

        /// <summary>
        /// Gets or sets IsEnable
        /// </summary>
        [XmlIgnore]
        public bool IsEnable { get; set; }

        /// <summary>
        /// Gets or sets IsEnable
        /// </summary>
        [XmlElement(ElementName = "IsEnable")]
        public int _IsEnable
        {
            // This is the XML form of IsEnable: the element holds 1 for true and 0 for false.
            get
            {
                return IsEnable ? 1 : 0;
            }

            // Only exactly 1 counts as enabled; 0, 2 and -1 all read as false. A value other than
            // 0 or 1 is therefore written back as 0.
            set
            {
                IsEnable = (value == 1 ? 1 : 0) == 1;
            }
        }

        /// <summary>
        /// Gets or sets PlanType
        /// </summary>
        [XmlElement(ElementName = "PlanType")]
        public PlanTimeType PlanType { get; set; }

        /// <summary>
        /// Gets or sets PlanList
        /// </summary>
        [XmlArray("PlanList")]
        [XmlArrayItem("PlanInfo")]
        public List<ComPlanInfoEntity> PlanList{ get; set; }
        #endregion
    }
}
