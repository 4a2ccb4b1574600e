/*
 * Holds one pair of integer counts, FaultNum and PlanNum, read from an Info item in the List of
 * OMUQueryRecordPlanResultContentObject. A missing element leaves its count at 0, and a value
 * outside the int range makes deserialization fail.
 */
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    [System.Serializable]
    public class OMUQueryRecordPlanResultInfoEntity
    {
        private int _FaultNum;

        [XmlElement("FaultNum")]
        public int FaultNum
        {
            get
            {
                return _FaultNum;
            }
            set
            {
                _FaultNum = value;
            }
        }

        private int _PlanNum;

        [XmlElement("PlanNum")]
        public int PlanNum
        {
            get
            {
                return _PlanNum;
            }
            set
            {
                _PlanNum = value;
            }
        }
    }
}
