/*
 * Holds the three time totals of a summary record-integrality report, read from the Info element
 * of OMUQueryRecordIntegralityReportResultContentObject. Each total is a double, so fractional
 * values survive deserialization. A missing element leaves its value at 0.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [System.Serializable]
    public class OMUQueryRecordIntegralityReportResultEntity
    {
        private double _NoRecordTime;

        [XmlElement("NoRecordTime")]
        public double NoRecordTime
        {
            get
            {
                return _NoRecordTime;
            }
            set
            {
                _NoRecordTime = value;
            }
        }

        private double _RecordTime;

        [XmlElement("RecordTime")]
        public double RecordTime
        {
            get
            {
                return _RecordTime;
            }
            set
            {
                _RecordTime = value;
            }
        }

        private double _BackupRecordTime;

        /// <summary>
        /// The element is named WaitBackupTime, not BackupRecordTime. XmlSerializer matches on this
        /// attribute string, so only changing the string alters the wire format.
        /// </summary>
        [XmlElement("WaitBackupTime")]
        public double BackupRecordTime
        {
            get
            {
                return _BackupRecordTime;
            }
            set
            {
                _BackupRecordTime = value;
            }
        }
    }
}
