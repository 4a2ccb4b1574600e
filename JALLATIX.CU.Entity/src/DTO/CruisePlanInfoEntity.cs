/*
 * Describes a camera's timed PTZ cruise schedule as an XML document rooted at CruisePlanInfo,
 * together with the per-day entries it contains. The outer entity holds the camera code, the
 * enable flag, the plan type and a PlanList wrapper. Each PlanInfo child of that wrapper becomes
 * one DayPlanInfoEntity, which in turn wraps its TimeInfo children in a TimeList. Both classes
 * only hold data, so the code that fills them must keep the plan type and the shape of the day
 * list consistent.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 巡航计划实体
    /// </summary>
    [Serializable]
    [XmlRootAttribute("CruisePlanInfo")]
    public class CruisePlanInfoEntity : EntityBase
    {
        private string cameraCode;
        private PTZStartEndCruisePlan isEnable;
        private PTZCruisePlanType planType;
        /// <summary>
        /// Starts as null rather than an empty list; each PlanInfo element under PlanList becomes
        /// one item. Readers should check for null before iterating.
        /// </summary>
        private List<DayPlanInfoEntity> dayPlanInfoList;

        /// <summary>
        /// 云台巡航计划所属摄像机编码
        /// </summary>
        [XmlElement("CameraCode")]
        public virtual string CameraCode
        {
            get { return cameraCode; }
            set { cameraCode = value; }
        }

        /// <summary>
        /// 定时巡航使能（0-禁用，1-启用）
        /// </summary>
        [XmlElement("IsEnable")]
        public virtual PTZStartEndCruisePlan IsEnable
        {
            get { return isEnable; }
            set { isEnable = value; }
        }

        /// <summary>
        /// 巡航计划类型
        /// 020310-单轨道启停（整天时间段）;
        /// 020311-单轨道启停-按星期;
        /// 020312-单轨道启停-按星期时间段。
        /// </summary>
        [XmlElement("PlanType")]
        public virtual PTZCruisePlanType PlanType
        {
            get { return planType; }
            set { planType = value; }
        }
        /// <summary>
        /// 巡航计划列表
        /// </summary>
        [XmlArrayItem(ElementName = "PlanInfo")]
        [XmlArray(ElementName = "PlanList")]
        public virtual List<DayPlanInfoEntity> DayPlanInfoList
        {
            get { return dayPlanInfoList; }
            set { dayPlanInfoList = value; }
        }
    }

    /// <summary>
    /// 每天计划信息实体
    /// </summary>
    [Serializable]
    [XmlRootAttribute("PlanInfo")]
    public class DayPlanInfoEntity : EntityBase
    {
        private DayType planInfoDayType;
        /// <summary>
        /// Set separately from DayPlanTimeInfoList; nothing here keeps it equal to that list's
        /// Count, so whoever builds the entity must set both.
        /// </summary>
        private int timeInfoNum;
        private List<DayPlanTimeInfoEntity> dayPlanTimeInfoList;

        /// <summary>
        /// 方案日期
        /// </summary>
        [XmlElement("DayType")]
        public virtual DayType PlanInfoDayType
        {
            get { return planInfoDayType; }
            set { planInfoDayType = value; }
        }

        /// <summary>
        /// 当日时间段数量
        /// </summary>
        [XmlElement("TimeInfoNum")]
        public virtual int TimeInfoNum
        {
            get { return timeInfoNum; }
            set { timeInfoNum = value; }
        }

        /// <summary>
        /// 定时巡航时间段列表
        /// </summary>
        [XmlArrayItem(ElementName = "TimeInfo")]
        [XmlArray(ElementName = "TimeList")]
        public virtual List<DayPlanTimeInfoEntity> DayPlanTimeInfoList
        {
            get { return dayPlanTimeInfoList; }
            set { dayPlanTimeInfoList = value; }
        }
    }
}
