namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.Enums;

    /// <summary>
    /// 计划时间详细信息
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "PlanInfo")]
    public class ComPlanInfoEntity
    {
        #region 构造函数
        /// <summary>
        /// Initializes a new instance of the ComPlanInfoEntity class.
        /// </summary>
        public ComPlanInfoEntity()
        {
            TimeList = new List<TimeInfo>();
        }
        #endregion 构造函数

        #region 属性
        /// <summary>
        /// Gets or sets DayType
        /// </summary>
        [XmlElement(ElementName = "DayType")]
        public DayType DayType { get; set; }

        /// <summary>
        /// Gets or sets TimeInfoNum
        /// </summary>
        [XmlElement(ElementName = "TimeInfoNum")]
        public int TimeInfoNum { get; set; }

        /// <summary>
        /// Gets or sets TimeList
        /// </summary>
        [XmlArrayItem(ElementName = "TimeInfo")]
        [XmlArray(ElementName = "TimeList")]
        public List<TimeInfo> TimeList { get; set; }
        #endregion	属性

        #region 方法
        public bool IsInTime(DateTime dt)
        {
            var weekDay = dt.DayOfWeek;
            // DayOfWeek counts Sunday as 0, so Sunday is moved to 7. This gives Monday 1 through
            // Sunday 7: Sunday maps to 7 and Wednesday to 3.
            var currentDay = (int)weekDay == 0 ? 7 : (int)weekDay;

            // DayType是从周一开始计算
            if ((int)this.DayType == (int)currentDay)
            {
                // It is enough for any single time slot to match. An empty TimeList gives false,
                // and a null TimeList throws. TimeInfoNum is not consulted.
                return this.TimeList.Any(p => p.IsInTime(dt));
            }
            else
            {
                // This entry describes another weekday, so it can never match dt.
                return false;
            }
        }

        #endregion
    }
}
