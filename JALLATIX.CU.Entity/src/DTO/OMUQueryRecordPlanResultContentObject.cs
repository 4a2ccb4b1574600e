/*
 * Maps the XML body of a record-plan summary. It has a Content root, a ResultCode element, and a
 * List element whose Info children each deserialize into one OMUQueryRecordPlanResultInfoEntity,
 * holding a pair of fault and plan counts.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    [System.Serializable]
    public class OMUQueryRecordPlanResultContentObject
    {
        private string _resultCode;

        [XmlElement("ResultCode")]
        public string ResultCode
        {
            get
            {
                return _resultCode;
            }
            set
            {
                _resultCode = value;
            }
        }

        private List<OMUQueryRecordPlanResultInfoEntity> _RecordPlanResultInfoList;


        /// <summary>
        /// Supplies the parameterless constructor XmlSerializer needs and starts the list empty, so
        /// callers can Add without a null check.
        /// </summary>
        public OMUQueryRecordPlanResultContentObject() {
            RecordPlanResultInfoList = new List<OMUQueryRecordPlanResultInfoEntity>();
        }


        [XmlArray("List")]
        [XmlArrayItem("Info")]
        public List<OMUQueryRecordPlanResultInfoEntity> RecordPlanResultInfoList
        {
            get
            {
                return _RecordPlanResultInfoList;
            }
            set
            {
                _RecordPlanResultInfoList = value;
            }
        }
    }
}
