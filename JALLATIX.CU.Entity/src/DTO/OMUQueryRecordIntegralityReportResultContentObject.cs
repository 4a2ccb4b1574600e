/*
 * Maps the XML body of a summary record-integrality report: a Content root with a ResultCode
 * element and one Info element that deserializes into OMUQueryRecordIntegralityReportResultEntity.
 */
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    [System.Serializable]
    public class OMUQueryRecordIntegralityReportResultContentObject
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

        private OMUQueryRecordIntegralityReportResultEntity _RecordIntegralityReportResultEntity;

        /// <summary>
        /// Info here is a single object rather than a List of items, unlike the detail and
        /// per-camera variants. It stays null when the element is absent.
        /// </summary>
        [XmlElement("Info")]
        public OMUQueryRecordIntegralityReportResultEntity RecordIntegralityReportResultEntity
        {
            get
            {
                return _RecordIntegralityReportResultEntity;
            }
            set
            {
                _RecordIntegralityReportResultEntity = value;
            }
        }
    }
}
