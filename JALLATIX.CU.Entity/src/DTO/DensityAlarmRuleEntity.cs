/*
 * Holds a density alarm rule: upper and lower alarm switches, rates and times, a precision and a
 * learn result, on top of the common rule data in BaseBehaviouralRuleEntity. CreateData fills its
 * defaults after the base defaults, and CloneTo copies these settings onto another instance of the
 * same type after the base part.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
    //密度告警
{
    [Serializable]
    [XmlRoot("DensityAlarmRule")]
    public class DensityAlarmRuleEntity : BaseBehaviouralRuleEntity
    {
        public DensityAlarmRuleEntity()
        {
            // Every new instance starts with the density rule type.
            this.BA_RuleType = Enums.BaRuleType.DensityAlarmRuleType;
        }

        [XmlElement(ElementName = ("AllowMaxAlarm"))]
        public virtual bool AllowMaxAlarm { get; set; }

        [XmlElement(ElementName = ("AllowMinAlarm"))]
        public virtual bool AllowMinAlarm { get; set; }

        [XmlElement(ElementName = ("MaxAlarmRate"))]
        public virtual uint MaxAlarmRate { get; set; }

        [XmlElement(ElementName = ("MinAlarmRate"))]
        public virtual uint MinAlarmRate { get; set; }

        [XmlElement(ElementName = ("MaxAlarmTime"))]
        public virtual uint MaxAlarmTime { get; set; }

        [XmlElement(ElementName = ("MinAlarmTime"))]
        public virtual uint MinAlarmTime { get; set; }

        [XmlIgnore]
        protected uint precision;
        /// <summary>
        /// Of the settings here, only Precision raises IsDataChanged when set; the other settings
        /// are plain auto-properties.
        /// </summary>
        [XmlElement(ElementName = ("Precision"))]
        public virtual uint Precision
        {
            get { return precision; }
            set
            {
                precision = value;
                IsDataChanged = true;
            }
        }

        [XmlElement(ElementName = ("LearnResult"))]
        public virtual string LearnResult { get; set; }
        /// <summary>
        /// MauId, EngineCustomId and FeedId are kept out of the XML but are still copied by
        /// CloneTo.
        /// </summary>
        [XmlIgnore]
        public virtual string MauId { get; set; }
        [XmlIgnore]
        public virtual int EngineCustomId { get; set; }
        [XmlIgnore]
        public virtual int FeedId { get; set; }


        /// <summary>
        /// Clone到传入的<paramref name="entity"/>实例
        /// </summary>
        /// <param name="entity"></param>
        public override void CloneTo(BaseBehaviouralRuleEntity entity)
        {
            // A null target or a target of another rule type is left untouched: the method returns
            // before even the base part is copied.
            if (null == (entity as DensityAlarmRuleEntity))
                return;
            DensityAlarmRuleEntity tempEntity = entity as DensityAlarmRuleEntity;
            base.CloneTo(entity);
            tempEntity.LearnResult = this.LearnResult;
            tempEntity.MauId = this.MauId;
            tempEntity.EngineCustomId = this.EngineCustomId;
            tempEntity.FeedId = this.FeedId;
            tempEntity.AllowMaxAlarm = this.AllowMaxAlarm;
            tempEntity.AllowMinAlarm = this.AllowMinAlarm;
            tempEntity.MaxAlarmRate = this.MaxAlarmRate;
            tempEntity.MinAlarmRate = this.MinAlarmRate;
            tempEntity.MaxAlarmTime = this.MaxAlarmTime;
            tempEntity.MinAlarmTime = this.MinAlarmTime;
            // Assigning through the Precision setter also sets IsDataChanged on the target.
            tempEntity.Precision = this.Precision;
        }

        public override void CreateData()
        {
            base.CreateData();
            // Defaults: upper alarm on with MaxAlarmRate 90, lower alarm off with MinAlarmRate 0,
            // both times 10 and precision 2; setting Precision here marks the data as changed.
            AllowMaxAlarm = true;
            AllowMinAlarm = false;
            MaxAlarmRate = 90;
            MinAlarmRate = 0;
            MaxAlarmTime = 10;
            MinAlarmTime = 10;
            Precision = 2;
        }
    }
}
