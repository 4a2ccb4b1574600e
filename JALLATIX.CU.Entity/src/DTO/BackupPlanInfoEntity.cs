/*
 * Holds one storage or backup plan for XML exchange, under the root element PlanInfo. It also
 * raises change notifications through the base class's NotifyPropertyChanged so that bound views
 * refresh. Choosing real-time backup forces BackupType to All, so the two settings stay
 * consistent. BackupType and ScheduleType have no XmlElement attribute, so XmlSerializer writes
 * them under their property names.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("PlanInfo"), Serializable]
    public class BackupPlanInfoEntity : EntityBase
    {
        #region Instances
        [XmlElement(ElementName = "PlanType")]
        public virtual StorageType PlanType { get; set; }

        [XmlElement(ElementName = "IsEnable")]
        public virtual YesOrNo IsEnable { get; set; }

        /// <summary>
        /// Backing field; the setter stores into it before notifying, so listeners read the new
        /// value.
        /// </summary>
        BackupMethod backupMethod;
        [XmlElement(ElementName = "BackupMethod")]
        public virtual BackupMethod BackupMethod
        {
            get { return backupMethod; }
            set
            {
                backupMethod = value;
                // Real-time backup is kept paired with BackupType.All, and the BackupType
                // notification fires before the BackupMethod one.
                if (BackupMethod.RealTimeBackup == value)
                {
                    BackupType = BackupType.All;
                    NotifyPropertyChanged(() => BackupType);
                }
                NotifyPropertyChanged(() => BackupMethod);
            }
        }
        [XmlElement(ElementName = "StreamType")]
        public virtual StreamTypeEnum StreamType { get; set; }

        BackupType backupType;
        public virtual BackupType BackupType
        {
            get
            {
                return backupType;
            }
            set
            {
                backupType = value;
                NotifyPropertyChanged(() => BackupType);
            }
        }



        /// <summary>
        /// The value is carried as a single string, and this class does not parse it.
        /// </summary>
        [XmlElement(ElementName = "AlarmTypeList")]
        public virtual string AlarmTypeList { get; set; }

        [XmlElement(ElementName = "OnlyIFrame")]
        public virtual YesOrNo OnlyIFrame { get; set; }

        [XmlElement(ElementName = "EventBookmark")]
        public virtual YesOrNo EventBookmark { get; set; }

        PlanTimeType scheduleType;
        public virtual PlanTimeType ScheduleType
        {
            get { return scheduleType; }
            set
            {
                scheduleType = value;
                NotifyPropertyChanged(() => ScheduleType);
            }
        }

        string scheduleStartTime;
        [XmlElement(ElementName = "ScheduleStartTime")]
        public virtual string ScheduleStartTime
        {
            get { return scheduleStartTime; }
            set
            {
                scheduleStartTime = value;
                NotifyPropertyChanged(() => ScheduleStartTime);
            }
        }

        /// <summary>
        /// OneOffInfo and both plan lists are not virtual, raise no notifications and stay null
        /// until assigned.
        /// </summary>
        [XmlElement(ElementName = "OneOffInfo")]
        public OneOffInfoEntity OneOffInfo { get; set; }

        [XmlArray("ExecutePlanList"), XmlArrayItem("ExecutePlan")]
        public List<ComPlanInfoEntity> ExecutePlan { get; set; }

        [XmlArray("BackupPlanList"), XmlArrayItem("BackupPlan")]
        public List<ComPlanInfoEntity> BackupPlan { get; set; }
        #endregion
    }
}
