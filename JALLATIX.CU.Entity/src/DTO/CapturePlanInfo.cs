using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Wraps IsEnable as a boolean for code while XML carries 0 or 1 through _IsEnable.
    /// </summary>
    [XmlRoot("Plan"), Serializable]
    public class CapturePlanInfo
    {
        public CapturePlanInfo()
        {
            PlanList = new List<CapturePlanInfoEntity>();
        }

        [XmlIgnore]
        public bool IsEnable { get; set; }

        /// <summary>
        /// Bridges to XML: true is written as 1 and false as 0. On reading, only 1 gives true, so 2
        /// or -1 both become false.
        /// </summary>
        [XmlElement(ElementName = "IsEnable")]
        public int _IsEnable
        {
            get
            {
                return this.IsEnable ? 1 : 0;
            }
            set
            {
                this.IsEnable = value == 1 ? true : false;
            }
        }

        /// <summary>
        /// Uses the PlanTimeType enum, while CapturePlanEntity keeps PlanType as a raw int.
        /// </summary>
        [XmlElement(ElementName = "PlanType")]
        public PlanTimeType PlanType { get; set; }

        [XmlElement(ElementName = "SnapInterval")]
        public int SnapInterval { get; set; }

        [XmlArray("PlanList"), XmlArrayItem("PlanInfo")]
        public List<CapturePlanInfoEntity> PlanList { get; set; }
    }
}
