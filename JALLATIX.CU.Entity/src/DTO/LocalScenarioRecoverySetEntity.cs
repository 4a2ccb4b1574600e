/*
 * Stores the local scenario recovery choice for XML, defaulting to Yes.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 本地场景恢复设置
    /// </summary>
    [Serializable]
    public class LocalScenarioRecoverySetEntity
    {
        /// <summary>
        /// XmlSerializer runs this constructor, so XML lacking a ScenarioRecovery element keeps the
        /// Yes default.
        /// </summary>
        public LocalScenarioRecoverySetEntity()
        {
            ScenarioRecovery = LocalScenarioRecoveryEnmu.Yes;
        }

        /// <summary>
        /// 场景恢复设置
        /// </summary>
        [XmlElement("ScenarioRecovery")]
        public LocalScenarioRecoveryEnmu ScenarioRecovery { get; set; }
    }
}
