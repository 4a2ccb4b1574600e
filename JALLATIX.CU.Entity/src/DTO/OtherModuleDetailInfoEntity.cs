using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Device's details info about other module 
    /// </summary>
    [Serializable]
    public class OtherModuleDetailInfoEntity
    {
        /// <summary>
        /// Module Code
        /// </summary>
        [XmlElement(ElementName = "ModuleCode")]
        public string ModuleCode { set; get; }

        /// <summary>
        /// Performance details
        /// </summary>
        [XmlArray("PerforList")]
        [XmlArrayItem("PerforInfo")]
        public List<DetailPerformanceValueEntity> PerforList { set; get; }
    }
}
