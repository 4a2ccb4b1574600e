/*
 * Holds one analysis task: its recording segments, their count and the plan element to run. Clone
 * builds an independent copy by cloning each segment and the plan element.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// 任务信息Entity
    /// </summary>
    public class TaskInfoEntity
    {
        /// <summary>
        /// Not derived from RecordInfoList. SetValue and Clone never recompute it, and Clone copies
        /// it as it is.
        /// </summary>
        private uint _recordInfoSize;

        private List<RecordInfoEntity> _recordInfoList;

        private PlanElementEntity _planElement;

        /// <summary>
        /// 录像段信息记录数
        /// </summary>
        [XmlElement(ElementName = "RecordInfoSize")]
        public virtual uint RecordInfoSize
        {
            get { return _recordInfoSize; }
            set { _recordInfoSize = value; }
        }

        /// <summary>
        /// 录像段集合
        /// </summary>
        [XmlArrayItem("RecordInfo")]
        [XmlArray("RecordList")]
        public virtual List<RecordInfoEntity> RecordInfoList
        {
            get { return _recordInfoList; }
            set { _recordInfoList = value; }
        }


        /// <summary>
        /// 分析方案元素
        /// </summary>
        [XmlElement(ElementName = "PlanElement")]
        public virtual PlanElementEntity PlanElement
        {

            get
            {
                return _planElement;
            }
            set { _planElement = value; }
        }

        /// <summary>
        /// Assigns only PlanElement; RecordInfoList and RecordInfoSize keep their current values.
        /// </summary>
        public void SetValue(RecordInfoEntity recordInfo, PlanElementEntity planElement)
        {
            //无录像段信息的处理
            PlanElement = planElement;
        }


        /// <summary>
        /// Returns a newly constructed RecordInfoEntity on each call, built from none of this
        /// task's fields.
        /// </summary>
        public RecordInfoEntity GetRecordInfo()
        {
            RecordInfoEntity recordInfoinfo = new RecordInfoEntity();
            return recordInfoinfo;
        }

        public TaskInfoEntity Clone()
        {
            var taskInfoEntity = new TaskInfoEntity();
            // A null RecordInfoList stays null in the copy, and an empty one becomes a new empty
            // list. Each item is cloned in order, so editing the copy's segments leaves this
            // task's segments untouched.
            if (null != RecordInfoList)
            {
                var recordInfoList = new List<RecordInfoEntity>();
                foreach (var recordInfoEntity in RecordInfoList)
                {
                    recordInfoList.Add(recordInfoEntity.Clone());
                }

                taskInfoEntity.RecordInfoList = recordInfoList;
            }

            taskInfoEntity.RecordInfoSize = RecordInfoSize;
            // PlanElement must be non-null, or this throws NullReferenceException; its Clone in
            // turn needs PlanInfo to be set.
            taskInfoEntity.PlanElement = PlanElement.Clone();

            return taskInfoEntity;
        }
    }
}
