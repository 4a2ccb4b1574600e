/*
 * Object-removal rule: uses the base areas and adds a blocking time, which CreateData defaults to
 * "30" and CloneTo copies after the base part.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums; 

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 物体移除事件(ObjectRemovalAlarmRuleEntity)
    /// </summary>
    [Serializable]
    [XmlRoot("ObjectRemovalAlarmRule")]
    public class ObjectRemovalAlarmRuleEntity : BaseBehaviouralRuleEntity
    {
        #region 私有成员

        /// <summary>
        /// Text, matching the string type of AllowBlockTime.
        /// </summary>
        private readonly string DEFAULT_ALLOW_BLOCK_TIME = "30";   //移除物体阻挡时间

        #endregion

        public ObjectRemovalAlarmRuleEntity()
        {
            BA_RuleType = BaRuleType.ObjectRemovalAlarmRuleType;
        }

        public override void CloneTo(BaseBehaviouralRuleEntity entity)
        {
            // A target of another type makes the copy a no-op; otherwise AllowBlockTime is added
            // to the base copy and AlarmTime is not.
            ObjectRemovalAlarmRuleEntity objectRemovalAlarmRuleEntity = entity as ObjectRemovalAlarmRuleEntity;
            if (null == objectRemovalAlarmRuleEntity)
            {
                return;
            }

            //克隆基类共有部分
            base.CloneTo(entity);

            //移除物体阻挡时间
            objectRemovalAlarmRuleEntity.AllowBlockTime = this.AllowBlockTime;
        }

        /// <summary>
        /// 创建初始数据
        /// </summary>
        public override void CreateData()
        {
            // Replaces the base defaults without calling them: 800x600 and only the sensitive
            // area, here (80,60) to (680,510); A, B and the size boxes stay null, so
            // ChangeResolution and CloneTo skip them.
            Sensitivity = SensitiveType.Middle; //中灵敏度  
            IsWithIgnore = IgnoreType.Disable; //不忽略ignoreArea 
            IsWithPerspective = PerspectiveType.Disable; //不开启透视模式
            SetInitResolution(new MediaResolution { Width = 800, Height = 600 });

            CreateSensitiveArea();
            AllowBlockTime = DEFAULT_ALLOW_BLOCK_TIME; //移除物体阻挡时间为30s
        }
    }
}
