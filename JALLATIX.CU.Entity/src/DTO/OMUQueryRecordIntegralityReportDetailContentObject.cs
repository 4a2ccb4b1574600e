/*
 * Maps the XML body of a detailed record-integrality report. It has a Content root, a ResultCode
 * element, and a List element whose Info children each become one
 * OMUQueryRecordIntegralityReportDetailInfoEntity. XmlSerializer matches the two properties by the
 * names in their attributes, not by their C# names.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    [System.Serializable]
    public class OMUQueryRecordIntegralityReportDetailContentObject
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

        private List<OMUQueryRecordIntegralityReportDetailInfoEntity> _RecordIntegralityReportDetailInfoEntityList;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor. It also starts the list empty, so
        /// callers can Add items without a null check.
        /// </summary>
        public OMUQueryRecordIntegralityReportDetailContentObject() {
            RecordIntegralityReportDetailInfoEntity = new List<OMUQueryRecordIntegralityReportDetailInfoEntity>();
        }

        [XmlArray("List")]
        [XmlArrayItem("Info")]
        public List<OMUQueryRecordIntegralityReportDetailInfoEntity> RecordIntegralityReportDetailInfoEntity
        {
            get
            {
                return _RecordIntegralityReportDetailInfoEntityList;
            }
            set
            {
                _RecordIntegralityReportDetailInfoEntityList = value;
            }
        }
    }
}
