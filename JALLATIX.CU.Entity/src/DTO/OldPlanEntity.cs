namespace JALLATIX.CU.Entity.DTO
{
    #region 命名空间
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.Enums;
    #endregion
    /// <summary>
    /// 录像计划
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Plan")]
    public class OldPlanEntity
    {
        #region 构造函数
        public OldPlanEntity()
        {
            // PlanList starts empty, so a response with no PlanList element still gives a usable,
            // empty list.
            this.PlanList = new List<ComPlanInfoEntity>();
        }
        #endregion

        #region 属性
        /// <summary>
        /// Gets or sets CameraCode
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public virtual string CameraCode { get; set; }

        /// <summary>
        /// Gets or sets RecordMethod
        /// </summary>
        [XmlElement(ElementName = "RecordMethod")]
        public virtual StorageType RecordMethod { get; set; }

        /// <summary>
        /// Gets or sets IsEnable
        /// </summary>
        [XmlIgnore]
        public virtual bool IsEnable { get; set; }

        /// <summary>
        /// Gets or sets IsEnable
        /// </summary>
        [XmlElement(ElementName = "IsEnable")]
        public int _IsEnable
        {
            // The plan read back carries IsEnable as 1 or 0, like NewPlanEntity; the bool property
            // itself is XmlIgnore.
            get
            {
                return IsEnable ? 1 : 0;
            }

            // Only exactly 1 means enabled; any other number, such as 2 or -1, becomes false. It
            // is then written back as 0.
            set
            {
                IsEnable = (value == 1 ? 1 : 0) == 1;
            }
        }

        /// <summary>
        /// Gets or sets PlanType
        /// </summary>
        [XmlElement(ElementName = "PlanType")]
        public virtual PlanTimeType PlanType { get; set; }

        /// <summary>
        /// Gets or sets PlanList
        /// </summary>
        [XmlArray("PlanList")]
        [XmlArrayItem("PlanInfo")]
        public List<ComPlanInfoEntity> PlanList { get; set; }

        /// <summary>
        /// Gets or sets Plan的索引
        /// </summary>
        [XmlIgnore]
        public string Internal { get; set; }
        #endregion
    }
}
