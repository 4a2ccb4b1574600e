/*
 * Defines a linear monitor alarm rule, which adds a direction setting to the base rule and draws
 * its sensitive area as a line.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
    //线性监控告警
{
    [Serializable]
    [XmlRoot("LinearMonitorAlarmRule")]
    public class LinearMonitorAlarmRuleEntity : BaseBehaviouralRuleEntity
    {
        [XmlIgnore]
        protected PuRuleDirectionType directionType;
        /// <summary>
        /// Like the other backed settings, every assignment of DirectionType sets IsDataChanged.
        /// </summary>
        [XmlElement(ElementName = ("DirectionType"))]
        public virtual PuRuleDirectionType DirectionType
        {
            get { return directionType; }
            set
            {
                directionType = value;
                IsDataChanged = true;
            }
        }

        public LinearMonitorAlarmRuleEntity()
        {
            this.BA_RuleType = Enums.BaRuleType.LinearMonitorAlarmRuleType;
        }

        /// <summary>
        /// Replaces any sensitive area already held with a fresh Line built from
        /// CreateAreaPoints(false, 0.2, 0.2, 0.75).
        /// </summary>
        protected override void CreateSensitiveArea()
        {
            List<System.Drawing.Point> points = CreateAreaPoints(false, 0.2, 0.2, 0.75);

            SensitiveArea = new AreaEntity();
            SensitiveArea.PointList.AddRange(points);
            SensitiveArea.AreaType = GraphicType.Line;
        }
    }
}
