/*
 * Holds the conditions of a record query as ten plain string values that XmlSerializer turns into
 * a QueryCondition element and back. Each property passes straight through to its own private
 * field, with no checks or defaults, so any value, including null or empty, is kept as given.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// The root element takes this name rather than the class name. Deserialization uses the
    /// implicit public parameterless constructor, and Serializable lets binary serializers copy the
    /// private fields.
    /// </summary>
    [XmlRoot("QueryCondition")]
    [Serializable]
    public class RecordQueryConditionEntity
    {
        private string _queryType;
        private string _recordMethod;
        private string _recordType;
        private string _alarmType;
        /// <summary>
        /// Backs LabelName and is written as the LabelName element, so this field's spelling never
        /// reaches the XML.
        /// </summary>
        private string _lableName;
        private string _presetName;
        private string _lockDesc;
        private string _lockOperator;
        /// <summary>
        /// Both time bounds stay strings, so no date format and no from-before-to order is enforced
        /// here.
        /// </summary>
        private string _fromtime;
        private string _totime;

        /// <summary>
        /// 查询类型
        /// </summary>
        [XmlElement(ElementName = "QueryType")]
        public string QueryType
        {
            // XmlSerializer leaves a null value out of the XML, and a missing element deserializes
            // back to null.
            get { return _queryType; }
            set { _queryType = value; }
        }

        /// <summary>
        /// 录像方式
        /// </summary>
        [XmlElement(ElementName = "RecordMethod")]
        public string RecordMethod
        {
            get { return _recordMethod; }
            set { _recordMethod = value; }
        }

        /// <summary>
        /// 录像类型
        /// </summary>
        [XmlElement(ElementName = "RecordType")]
        public string RecordType
        {
            get { return _recordType; }
            set { _recordType = value; }
        }

        /// <summary>
        /// 告警类型
        /// </summary>
        [XmlElement(ElementName = "AlarmType")]
        public string AlarmType
        {
            get { return _alarmType; }
            set { _alarmType = value; }
        }

        /// <summary>
        /// 标记名称
        /// </summary>
        [XmlElement(ElementName = "LabelName")]
        public string LabelName
        {
            get { return _lableName; }
            set { _lableName = value; }
        }

        /// <summary>
        /// 预置位名称
        /// </summary>
        [XmlElement(ElementName = "PresetName")]
        public string PresetName
        {
            get { return _presetName; }
            set { _presetName = value; }
        }

        /// <summary>
        /// 锁定说明
        /// </summary>
        [XmlElement(ElementName = "LockDesc")]
        public string LockDesc
        {
            get { return _lockDesc; }
            set { _lockDesc = value; }
        }

        /// <summary>
        /// 锁定操作者
        /// </summary>
        [XmlElement(ElementName = "LockOperator")]
        public string LockOperator
        {
            get { return _lockOperator; }
            set { _lockOperator = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        [XmlElement(ElementName = "FromTime")]
        public string FromTime 
        {
            get { return _fromtime; }
            set { _fromtime = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        [XmlElement(ElementName = "ToTime")]
        public string ToTime 
        {
            get { return _totime; }
            set { _totime = value; }
        }
    }
}
