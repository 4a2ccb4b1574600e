/*
 * Maps the XML body of a record-integrality report broken down per camera. It has a Content root,
 * a ResultCode element, and a List element whose Info children each deserialize into one
 * OMUQueryRecordIntegralityReportResultEntityForCameraDimension. Its shape matches the detail
 * report's content object; only the item type differs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    [System.Serializable]
    public class OMUQueryRecordIntegralityReportResultContentObjectForCameraDimension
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

        private List<OMUQueryRecordIntegralityReportResultEntityForCameraDimension> _RecordIntegralityReportResultEntityForCameraDimension;

        /// <summary>
        /// Supplies the parameterless constructor XmlSerializer requires. It starts the list empty,
        /// so a newly built response can be filled with Add and needs no null check.
        /// </summary>
        public OMUQueryRecordIntegralityReportResultContentObjectForCameraDimension() {
            RecordIntegralityReportResultEntityForCameraDimension = new List<OMUQueryRecordIntegralityReportResultEntityForCameraDimension>();
        }

        [XmlArray("List")]
        [XmlArrayItem("Info")]
        public List<OMUQueryRecordIntegralityReportResultEntityForCameraDimension> RecordIntegralityReportResultEntityForCameraDimension
        {
            get
            {
                return _RecordIntegralityReportResultEntityForCameraDimension;
            }
            set
            {
                _RecordIntegralityReportResultEntityForCameraDimension = value;
            }
        }
    }
}
