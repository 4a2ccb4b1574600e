/*
 * Represents one day type's schedule as a list of PlanTimeEntity spans, serialized as a WeekDays
 * element with a Week child and repeated Time children. Clone copies the day and clones each span.
 * IsValidate requires at least one span, and every span must itself validate. Equality compares
 * the day type and treats the spans as a multiset, so order is ignored but duplicates count.
 * GetHashCode combines the span hashes independently of their order to stay consistent with that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Entity.DTO.MA;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [System.Xml.Serialization.XmlRoot("WeekDays")]
    public class WeekDayEntity
    {
        private DayType week;
        private List<PlanTimeEntity> weekPlanTimeList;

        public WeekDayEntity()
        {
            WeekPlanTimeList = new List<PlanTimeEntity>();
        }

        [System.Xml.Serialization.XmlElement(ElementName = "Week")]
        public DayType Week
        {
            get { return week; }
            set { week = value; }
        }

        [System.Xml.Serialization.XmlElement(ElementName = "Time")]
        public List<PlanTimeEntity> WeekPlanTimeList
        {
            get { return weekPlanTimeList; }
            set { weekPlanTimeList = value; }
        }

        public WeekDayEntity Clone()
        {
            var weekDay = new WeekDayEntity();
            weekDay.Week = Week;
            // If this list is null, the copy keeps the empty list created by its constructor
            // rather than null.
            if (null != WeekPlanTimeList)
            {
                weekDay.WeekPlanTimeList = new List<PlanTimeEntity>();
                foreach (var planTimeEntity in WeekPlanTimeList)
                {
                    weekDay.WeekPlanTimeList.Add(planTimeEntity.Clone());
                }
            }
            return weekDay;
        }

        public bool IsValidate()
        {
            // The emptiness test comes first because All on an empty list returns true.
            if (WeekPlanTimeList == null || !WeekPlanTimeList.Any())
                return false;
            return WeekPlanTimeList.All(planTimeEntity => planTimeEntity.IsValidate());
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requiring the exact runtime type means an instance of a derived class never equals a
            // base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((WeekDayEntity) obj);
        }

        protected bool Equals(WeekDayEntity other)
        {
            return Week.Equals(other.Week) && UnorderedEqual(WeekPlanTimeList, other.WeekPlanTimeList);
        }

        public override int GetHashCode()
        {
            // Sums the span hashes so the result does not depend on their order, matching Equals.
            int listHash = 0;
            if (WeekPlanTimeList != null)
            {
                foreach (var planTimeEntity in WeekPlanTimeList)
                {
                    listHash = unchecked(listHash + (planTimeEntity != null ? planTimeEntity.GetHashCode() : 0));
                }
            }
            // The Week hash is multiplied by 397 before the XOR so the day type contributes
            // separately from the span sum, and unchecked lets overflow wrap instead of throwing.
            return unchecked(Week.GetHashCode()*397) ^ listHash;
        }

        /// <summary>
        /// Counts each item of a, then decrements the count for each item of b, returning false as
        /// soon as an item of b is missing or already used up. Matching relies on T's Equals and
        /// GetHashCode. For example, with a = [x, x, y] and b = [x, y, y], the counts start at x2
        /// and y1, become x1 and y0, and the second y finds zero and returns false. Two nulls count
        /// as equal, one null does not.
        /// </summary>
        private static bool UnorderedEqual<T>(ICollection<T> a, ICollection<T> b)
        {
            if (a == null || b == null)
            {
                return ReferenceEquals(a, b);
            }

            if (a.Count != b.Count)
            {
                return false;
            }

            var cnts = new Dictionary<T, int>();
            foreach (T s in a)
            {
                if (cnts.TryGetValue(s, out int count))
                {
                    cnts[s] = count + 1;
                }
                else
                {
                    cnts.Add(s, 1);
                }
            }
            foreach (T s in b)
            {
                if (cnts.TryGetValue(s, out int count))
                {
                    if (count == 0)
                    {
                        return false;
                    }
                    cnts[s] = count - 1;
                }
                else
                {
                    return false;
                }
            }
            
            // This pass returns false if any count is left above zero.
            foreach (int count in cnts.Values)
            {
                if (count != 0)
                {
                    return false;
                }
            }
            return true;
        }
    
    }
}
