/*
 * Pairs a stabilization mode enum with a level string under a StabilizationInfo root.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable, XmlRoot("StabilizationInfo")]
    public class StabilizationEntity
    {
        /// <summary>
        /// The mode is written as its enum member name; an instance whose mode was never set
        /// carries the enum's zero value.
        /// </summary>
        private StabilizationModeEnum stabilizationMode;
        [XmlElement("StabilizationMode")]
        public virtual StabilizationModeEnum StabilizationMode
        {
            get
            {
                return stabilizationMode;
            }
            set
            {
                stabilizationMode = value;
            }
        }

        /// <summary>
        /// The level is kept as raw text and is not checked against the mode.
        /// </summary>
        private string stabilizationLevel;
        [XmlElement("StabilizationLevel")]
        public virtual string StabilizationLevel
        {
            get
            {
                return stabilizationLevel;
            }
            set
            {
                stabilizationLevel = value;
            }
        }
    }
}
