/*
 * Snapshot plan for a camera, under the root SnapshotPlanInfo. IsEnable and PlanType stay plain
 * ints here, written as numbers. The constructor starts PlanList empty, so callers can add entries
 * without a null check.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 用来描述实体CapturePlanEntity的属性
    /// </summary>
    [XmlRoot("SnapshotPlanInfo"), Serializable]
    public class CapturePlanEntity
    {
        public CapturePlanEntity()
        {
            PlanList = new List<CapturePlanInfoEntity>();
        }

        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode { get; set; }

        [XmlElement(ElementName = "IsEnable")]
        public int IsEnable { get; set; }

        [XmlElement(ElementName = "PlanType")]
        public int PlanType { get; set; }

        [XmlArray("PlanList"), XmlArrayItem("PlanInfo")]
        public List<CapturePlanInfoEntity> PlanList { get; set; }
    }
}
