using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Plan Status Info.
    /// </summary>
    [Serializable]
    [XmlRoot("CameraInfo")]
    public class PlanStatusInfoEntity
    {
        /// <summary>
        /// Set plan flag.
        /// </summary>
        [XmlElement(ElementName = "SetPlan")]
        public YesOrNo SetPlan { get; set; }

        /// <summary>
        /// Camera code.
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode { get; set; }
    }
}
