using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Plan Status Request.
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class PlanStatusReqEntity
    {
        /// <summary>
        /// Plan flag.
        /// </summary>
        [XmlElement(ElementName = "PlanType")]
        public PlanFilterType PlanType { get; set; }
    }
}
