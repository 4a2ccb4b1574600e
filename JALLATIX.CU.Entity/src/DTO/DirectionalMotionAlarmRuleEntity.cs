/*
 * Directional-motion rule: adds to the base rule a prohibited direction given by start and stop
 * angles. CreateData sets them to 0 and 90 after the base defaults, and CloneTo copies them after
 * the base part.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 方向性移动报警规则(DirectionalMotionAlarmRule)
    /// </summary>
    [Serializable]
    [XmlRoot("DirectionalMotionAlarmRule")]
    public class DirectionalMotionAlarmRuleEntity : BaseBehaviouralRuleEntity
    {
        #region 私有成员
        /// <summary>
        /// Backing fields; the setters raise IsDataChanged like the base scalar setters.
        /// </summary>
        [XmlIgnore]
        protected uint prohibitDirectionStartAngle;
        [XmlIgnore]
        protected uint prohibitDirectionStopAngle;
        #endregion

        public DirectionalMotionAlarmRuleEntity()
        {
            // The rule type is not serialized, so it is set here for new and deserialized objects
            // alike.
            BA_RuleType = BaRuleType.DirectionalMotionAlarmRuleType;
        }

        /// <summary>
        /// 禁止方向始角
        /// </summary>
        [XmlElement(ElementName = "ProhibitDirectionStartAngle")]
        public virtual uint ProhibitDirectionStartAngle
        {
            get { return prohibitDirectionStartAngle; }
            set
            {
                prohibitDirectionStartAngle = value;
                IsDataChanged = true;
            }
        }
        /// <summary>
        /// 禁止方向终角
        /// </summary>
        [XmlElement(ElementName = "ProhibitDirectionStopAngle")]
        public virtual uint ProhibitDirectionStopAngle
        {
            get { return prohibitDirectionStopAngle; }
            set
            {
                prohibitDirectionStopAngle = value;
                IsDataChanged = true;
            }
        }

        public override void CloneTo(BaseBehaviouralRuleEntity entity)
        {
            // A target of any other type makes the whole copy a no-op, base part included, with no
            // error raised.
            DirectionalMotionAlarmRuleEntity directionalMotionAlarmRuleEntity = entity as DirectionalMotionAlarmRuleEntity;
            if (null == directionalMotionAlarmRuleEntity)
            {
                return;
            }

            //克隆基类共有部分
            base.CloneTo(entity);

            //禁止方向始角
            directionalMotionAlarmRuleEntity.ProhibitDirectionStartAngle = this.ProhibitDirectionStartAngle;

            //禁止方向终角
            directionalMotionAlarmRuleEntity.ProhibitDirectionStopAngle = this.ProhibitDirectionStopAngle;
        }

        /// <summary>
        /// The base defaults run first (320x240 and every area), then the angles are set, which
        /// also marks the object changed.
        /// </summary>
        public override void CreateData()
        {
            //创建公共数据
            base.CreateData();

            //禁止方向始角
            ProhibitDirectionStartAngle = 0;
            //禁止方向终角
            ProhibitDirectionStopAngle = 90;
        }
    }
}
