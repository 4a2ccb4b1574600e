/*
 * Holds a video quality diagnosis plan that XmlSerializer reads and writes: identity, flags, an
 * extension parameter, and a schedule that PeriodType selects from a one-time window, a day list
 * or a week list. Clone copies it into a new PlanInfoEntity and deep-copies each schedule part
 * through that part's own Clone. SetFaceAlarmType writes a face alarm type into the extension
 * parameter, and GetFaceAlarmType reads it back, falling back to Warning. IsLivePlanInvalidate
 * checks the schedule that PeriodType selects. IsTimeEqual compares that same schedule with
 * another plan and treats day lists as unordered.
 */
using System;

using System.Collections.Generic;
using System.Linq;

using System.Xml.Serialization;
using JALLATIX.CU.Entity.DTO.MA;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// No XmlRoot is given, so when this type is serialized directly XmlSerializer uses the class
    /// name as the root element.
    /// </summary>
    [Serializable]
    public class VideoQualityDiagnosePlanInfoEntity
    {
        #region Property

        private string planId;

        [XmlElement(ElementName = "PlanID")]
        public string PlanId
        {
            get { return planId; }
            set { planId = value; }
        }

        private string planName;

        [XmlElement(ElementName = "PlanName")]
        public string PlanName
        {
            get { return planName; }
            set { planName = value; }
        }

        private PlanActiveFlagType activeFlag;

        [XmlElement(ElementName = "ActiveFlag")]
        public PlanActiveFlagType ActiveFlag
        {
            get { return activeFlag; }
            set { activeFlag = value; }
        }

        private PlanManualFlagType manualFlag;

        [XmlElement(ElementName = "ManualFlag")]
        public PlanManualFlagType ManualFlag
        {
            get { return manualFlag; }
            set { manualFlag = value; }
        }

        private PlanStatusType planStatus;

        [XmlElement(ElementName = "PlanStatus")]
        public PlanStatusType PlanStatus
        {
            get { return planStatus; }
            set { planStatus = value; }
        }


        private PlanStartFlagType startFlag;

        [XmlElement(ElementName = "StartFlag")]
        public PlanStartFlagType StartFlag
        {
            get { return startFlag; }
            set { startFlag = value; }
        }

        private ExtParamEntity extParam;

        [XmlElement(ElementName = "ExtParam")]
        public ExtParamEntity ExtParam
        {
            get { return extParam; }
            set { extParam = value; }
        }

        private PlanPeriodType periodType;

        [XmlElement(ElementName = "PeriodType")]
        public PlanPeriodType PeriodType
        {
            get { return periodType; }
            set { periodType = value; }
        }

        private List<WeekDayEntity> weekPlan;

        /// <summary>
        /// Serialized as a WeekPlan wrapper holding one WeekDays element per entry; after
        /// deserialization an empty wrapper gives an empty list.
        /// </summary>
        [XmlArray("WeekPlan")]
        [XmlArrayItem("WeekDays")]
        public virtual List<WeekDayEntity> WeekPlan
        {
            get { return weekPlan; }
            set { weekPlan = value; }
        }

        private List<PlanTimeEntity> dayPlan;

        [XmlArray("DayPlan")]
        [XmlArrayItem("Time")]
        public virtual List<PlanTimeEntity> DayPlan
        {
            get { return dayPlan; }
            set { dayPlan = value; }
        }

        private OneTimePlanEntity oneTimePlan;

        [XmlElement(ElementName = "OneTimePlan")]
        public OneTimePlanEntity OneTimePlan
        {
            get { return oneTimePlan; }
            set { oneTimePlan = value; }
        }

        #endregion
        /// <summary>
        /// XmlSerializer runs this constructor, so a plan whose XML lacks ActiveFlag or PeriodType
        /// ends up Start and Day rather than the enums' zero values.
        /// </summary>
        public VideoQualityDiagnosePlanInfoEntity()
        {
            ActiveFlag = PlanActiveFlagType.Start;
            PeriodType = PlanPeriodType.Day;
        }
    
        #region public

        /// <summary>
        /// 深拷贝
        /// </summary>
        public PlanInfoEntity Clone()
        {
            // The result is a PlanInfoEntity, not this type; the scalar fields listed here are
            // copied by value and the schedule parts below get new instances.
            var plan = new PlanInfoEntity();
            plan.PlanId = PlanId;
            plan.PlanName = PlanName;
            plan.ActiveFlag = ActiveFlag;
            plan.PlanStatus = PlanStatus;
            plan.StartFlag = StartFlag;
            plan.PeriodType = PeriodType;

            // Each part is cloned only when present, so a null part stays null on the copy instead
            // of becoming empty.
            if (null != OneTimePlan)
            {
                plan.OneTimePlan = OneTimePlan.Clone();
            }

            if (null != DayPlan)
            {
                plan.DayPlan = new List<PlanTimeEntity>();

                foreach (var time in DayPlan)
                {
                    plan.DayPlan.Add(time.Clone());
                }
            }

            if (null != WeekPlan)
            {
                plan.WeekPlan = new List<WeekDayEntity>();

                foreach (var time in WeekPlan)
                {
                    plan.WeekPlan.Add(time.Clone());
                }
            }

            return plan;
        }

        public FaceAlarmType GetFaceAlarmType()
        {
            // Warning is the fallback for every path that cannot produce a usable value, including
            // a missing ExtParam, ParamInfo or blank ParamValue.
            FaceAlarmType alarmType = FaceAlarmType.Warning;
            if (ExtParam == null ||
                ExtParam.ParamInfo == null ||
                string.IsNullOrWhiteSpace(ExtParam.ParamInfo.ParamValue))
            {
                return alarmType;
            }

            uint value = 0;
            // Any parse failure is swallowed and leaves Warning: "abc" throws a format error and
            // "-1" overflows uint. The parameter's name is not checked, only its value.
            try
            {
                value = uint.Parse(ExtParam.ParamInfo.ParamValue);
                // Only 0 and 1 are cast to the enum; for example "5" parses but exceeds 1 and
                // returns Warning.
                if(value > 0x1)
                {
                    return alarmType;
                }
                alarmType = (FaceAlarmType)value;
            }
            catch (Exception)
            {
            }

            return alarmType;
        }

        public void SetFaceAlarmType(FaceAlarmType alarmType)
        {
            // Replaces any existing ExtParam with a single AlarmType parameter whose value is the
            // enum's integer as text, the form GetFaceAlarmType parses back.
            ParamInfoEntity paramInfo = new ParamInfoEntity
            {
                ParamName = "AlarmType",
                ParamValue = ((int)alarmType).ToString()
            };
            ExtParamEntity extParam = new ExtParamEntity
            {
                ParamSize = 1,
                ParamInfo = paramInfo
            };
            ExtParam = extParam;
        }

        /// <summary>
        /// 检查实况(I帧)录像计划的参数有效性
        /// </summary>
        public bool IsLivePlanInvalidate()
        {
            // Despite the name, true means the schedule that PeriodType selects is present and
            // valid, and false means it is not.
            switch (PeriodType)
            {
                //立即录像
                case PlanPeriodType.Once:
                    return OneTimePlan != null && OneTimePlan.IsExistTime();

                //按天
                case PlanPeriodType.Day:
                    if (DayPlan == null || DayPlan.Count == 0)
                    {
                        break;
                    }
                    // An empty or null list was already rejected above, so this returns true only
                    // if at least one entry exists and each entry reports IsValidate.
                    return DayPlan.Select(planTime => planTime.IsValidate()).All(bValidate => bValidate);
                //按周
                case PlanPeriodType.Week:
                    if (WeekPlan == null || WeekPlan.Count == 0)
                    {
                        break;
                    }
                    return WeekPlan.All(weekDayEntity => weekDayEntity.IsValidate());

            }

            // Reached for empty day or week lists and for any PeriodType other than Once, Day or
            // Week.
            return false;
        }

        public bool IsTimeEqual(PlanInfoEntity planInfo)
        {
            // Only the schedule matching PeriodType is compared; names, flags and the other
            // schedule parts are ignored.
            if (null == planInfo)
            {
                return false;
            }

            if (planInfo.PeriodType != PeriodType)
            {
                return false;
            }

            if (PeriodType == PlanPeriodType.Once)
            {
                return IsOneTimeEqual(planInfo);
            }

            if (PeriodType == PlanPeriodType.Day)
            {
                return IsDayPlanEqual(planInfo);
            }

            if (PeriodType == PlanPeriodType.Week)
            {
                return IsWeekPlanEqual(planInfo);
            }


            // A PeriodType outside Once, Day and Week never compares equal, even with itself.
            return false;
        }
        #endregion

        private bool IsOneTimeEqual(PlanInfoEntity planInfo)
        {
            // Two absent one-time windows count as equal, but exactly one absent does not.
            var info = planInfo.OneTimePlan;

            if (info == null && null == OneTimePlan)
            {
                return true;
            }

            if (info != null && null != OneTimePlan)
            {
                // The windows match when both GetStartDate and GetStopDate results are equal, as
                // compared with ==.
                return info.GetStartDate() == OneTimePlan.GetStartDate() &&
                       info.GetStopDate() == OneTimePlan.GetStopDate();
            }

            return false;
        }

        private bool IsDayPlanEqual(PlanInfoEntity planInfo)
        {
            // Both lists null counts as equal; otherwise the entries are compared as a multiset,
            // ignoring order.
            var info = planInfo.DayPlan;

            if (info == null && null == DayPlan)
            {
                return true;
            }

            if (info != null && null != DayPlan)
            {
                return IsPlanTimeListEqual(info, DayPlan);
            }

            return false;
        }

        private bool IsWeekPlanEqual(PlanInfoEntity planInfo)
        {
            var info = planInfo.WeekPlan;

            if (info == null && null == WeekPlan)
            {
                return true;
            }

            if (info != null && null != WeekPlan)
            {
                // Equal counts are required first, because the loop below only checks that each
                // incoming day has some match here.
                if (info.Count != WeekPlan.Count)
                {
                    return false;
                }

                // Each incoming entry just needs an Equals match somewhere in WeekPlan, and
                // matches are not used up. For example, an incoming [A, A] against [A, B] passes.
                foreach (var item in info)
                {
                    var isContain = false;
                    // 星期List
                    foreach (var weekEntity in WeekPlan)
                    {
                        // 检查星期是否相等
                        if (item.Equals(weekEntity))
                        {
                            isContain = true;
                        }
                    }
                    // 星期不等直接返回false
                    if (!isContain)
                    {
                        return false;
                    }
                }
                // 全部相等返回true
                return true;
            }

            return false;
        }

        private bool IsPlanTimeListEqual(List<PlanTimeEntity> curPlanTime, List<PlanTimeEntity> planTime)
        {
            return UnorderedEqual(curPlanTime, planTime);
        }

        /// <summary>
        /// Multiset comparison: counts occurrences in a by T's Equals and GetHashCode, then
        /// consumes them with b. For example, a=[x,x,y] and b=[y,x,x] give {x:2,y:1}, which drops
        /// to all zeros, so the result is true.
        /// </summary>
        private static bool UnorderedEqual<T>(ICollection<T> a, ICollection<T> b)
        {
            if (a.Count != b.Count)
            {
                return false;
            }

            // A null element in a would throw here, because Dictionary keys cannot be null.
            Dictionary<T, int> d = new Dictionary<T, int>();
            foreach (T item in a)
            {
                T key = item;
                int c;
                if (d.TryGetValue(key, out c))
                {
                    d[key] = c + 1;
                }
                else
                {
                    d.Add(key, 1);
                }
            }
            foreach (T item in b)
            {
                T key = item;
                int c;
                if (d.TryGetValue(key, out c))
                {
                    // A zero count means b holds more copies of this key than a. For example,
                    // b=[x,y,y] against a=[x,x,y] fails on the second y.
                    if (c == 0)
                    {
                        return false;
                    }
                    d[key] = c - 1;
                }
                else
                {
                    return false;
                }
            }
            // A count left above zero would mean a holds an element that b never consumed.
            foreach (int v in d.Values)
            {
                if (v != 0)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
