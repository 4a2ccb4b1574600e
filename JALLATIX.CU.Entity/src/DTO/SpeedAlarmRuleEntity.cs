/*
 * Speed rule: adds a detect direction and a minimum and a maximum limit, each with an allowed or
 * denied switch. CreateData sets them after the base defaults, and CloneTo copies them after the
 * base part.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 速度报警规则(SpeedAlarmRule)
	/// </summary>
	[Serializable]
    [XmlRoot("SpeedAlarmRule")]
    public class SpeedAlarmRuleEntity : BaseBehaviouralRuleEntity
	{
        #region 私有属性
        /// <summary>
        /// Backing field; only DetectDirection's setter raises IsDataChanged, and the four limit
        /// properties below do not.
        /// </summary>
        [XmlIgnore]
        protected DetectDirectionType detectDirection;
        #endregion

        public SpeedAlarmRuleEntity()
        {
            BA_RuleType = BaRuleType.SpeedAlarmRuleType;
        }
      
		/// <summary>
		/// 侦测方向
		/// </summary>
         [XmlElement(ElementName = "DetectDirection")]
        public virtual DetectDirectionType DetectDirection
		{
            get { return detectDirection; }
			set
			{
                detectDirection = value;
				IsDataChanged = true;
			}
		}

        /// <summary>
        /// Plain setter, so assigning this switch does not mark the object changed.
        /// </summary>
        private AllowTimeType _isAllowMinTime;
        /// <summary>
        /// 允许最小速度
        /// </summary>
        [XmlElement(ElementName = "IsAllowMinTime")]
        public virtual AllowTimeType IsAllowMinTime
        {
            get { return _isAllowMinTime; }
            set { _isAllowMinTime = value; }
        }

        private AllowTimeType _isAllowMaxTime;
        /// <summary>
        /// 允许最大速度
        /// </summary>
        [XmlElement(ElementName = "IsAllowMaxTime")]
        public virtual AllowTimeType IsAllowMaxTime
        {
            get { return _isAllowMaxTime; }
            set { _isAllowMaxTime = value; }
        }

        /// <summary>
        /// Float limit; the defaults of 5 and 10 come from CreateData.
        /// </summary>
        private float _allowMinTime;
        /// <summary>
        /// 最小允许速度
        /// </summary>
        [XmlElement(ElementName = "AllowMinTime")]
        public virtual float AllowMinTime
        {
            get { return _allowMinTime; }
            set { _allowMinTime = value; }
        }

        private float _allowMaxTime;
        /// <summary>
        /// 最大允许速度
        /// </summary>
        [XmlElement(ElementName = "AllowMaxTime")]
        public virtual float AllowMaxTime
        {
            get { return _allowMaxTime; }
            set { _allowMaxTime = value; }
        }

	    public override void CloneTo(BaseBehaviouralRuleEntity entity)
	    {
	        // A target of another type makes the whole copy a no-op, base part included.
	        SpeedAlarmRuleEntity speedAlarmRuleEntity = entity as SpeedAlarmRuleEntity;
	        if (null == speedAlarmRuleEntity)
	        {
	            return;
	        }

            //克隆基类共有部分
            base.CloneTo(entity);

            // Copied after the base part; among these, only the DetectDirection assignment marks
            // the target changed.
            speedAlarmRuleEntity.DetectDirection = this.DetectDirection;
	        speedAlarmRuleEntity.IsAllowMinTime = this.IsAllowMinTime;
            speedAlarmRuleEntity.IsAllowMaxTime = this.IsAllowMaxTime;
	        speedAlarmRuleEntity.AllowMinTime = this.AllowMinTime;
	        speedAlarmRuleEntity.AllowMaxTime = this.AllowMaxTime;
	    }

	    /// <summary>
	    /// Base defaults first, then both directions, with the minimum of 5 allowed and the maximum
	    /// of 10 denied.
	    /// </summary>
	    public override void CreateData()
	    {
	        //创建公共数据
	        base.CreateData();

            //速度侦测方向
            DetectDirection = DetectDirectionType.Both;
            //最小速度规则
	        IsAllowMinTime = AllowTimeType.Allowed;
            //最大速度规则
	        IsAllowMaxTime = AllowTimeType.Denied;
            //最小速度
            AllowMinTime = 5;
            //最大速度
            AllowMaxTime = 10;
	    }
	}
}
