namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.Enums;
    using JALLATIX.EIVS.CoreService.Utils;

    /// <summary>
    /// 抓图计划详细信息
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "PlanInfo")]
    public class CapturePlanInfoEntity
    {
        #region 属性
        /// <summary>
        /// Gets or sets DayType
        /// </summary>
        [XmlElement(ElementName = "DayType")]
        public DayType DayType { get; set; }

        /// <summary>
        /// Gets or sets TimeList
        /// </summary>
        [XmlArrayItem(ElementName = "TimeInfo")]
        [XmlArray(ElementName = "TimeList")]
        public List<CapturePlanTimeInfo> TimeList { get; set; }
        #endregion	属性

        #region 构造函数
        /// <summary>
        /// Initializes a new instance of the <see cref="CapturePlanInfoEntity" /> class.
        /// </summary>
        public CapturePlanInfoEntity() 
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CapturePlanInfoEntity" /> class.
        /// </summary>
        /// <param name="recordPlanInfo">计划</param>
        public CapturePlanInfoEntity(ComPlanInfoEntity recordPlanInfo)
        {
            // recordPlanInfo and its TimeList must not be null, or this throws
            // NullReferenceException.
            this.DayType = recordPlanInfo.DayType;
            // The copy gets its own new list, so it shares no list with the record plan. Later
            // changes, such as SetSnapInterval, do not touch the source.
            this.TimeList = new List<CapturePlanTimeInfo>();
            foreach (var item in recordPlanInfo.TimeList)
            {
                // Each record time slot becomes one snapshot slot, in the same order.
                this.TimeList.Add(new CapturePlanTimeInfo(item));
            }
        }
        #endregion
        #region 辅助
        /// <summary>
        /// Sets the snap interval.
        /// </summary>
        /// <param name="interval">The interval.</param>
        public void SetSnapInterval(string interval)
        {
            // The parameterless constructor leaves TimeList null, so this guard stops ForEach from
            // throwing. A null or empty list is a no-op.
            if (TimeList != null && TimeList.Count > 0)
            {
                // Every slot gets the same interval; there is no per-slot value.
                TimeList.ForEach(a => a.SnapInterval = interval);
            }            
        }
        #endregion
    }
}
