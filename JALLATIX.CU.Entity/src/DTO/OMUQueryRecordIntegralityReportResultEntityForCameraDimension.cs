/*
 * Describes one camera's row in the per-camera record-integrality report, which is one Info item
 * in the List of OMUQueryRecordIntegralityReportResultContentObjectForCameraDimension. Four
 * strings identify the device, its node and its domain, and two doubles carry its record and
 * no-record times. Unlike OMUQueryRecordIntegralityReportResultEntity, it has no backup time.
 * Element names are fixed by the attributes, so renaming a property alone leaves the XML
 * unchanged.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    public class OMUQueryRecordIntegralityReportResultEntityForCameraDimension
    {
        private string _DeviceCode;
        [XmlElement("DeviceCode")]
        public string DeviceCode
        {
            get { return _DeviceCode; }
            set { _DeviceCode = value; }
        }

        private string _DeviceName;
        [XmlElement("DeviceName")]
        public string DeviceName
        {
            get { return _DeviceName; }
            set { _DeviceName = value; }
        }

        private string _NodeCode;
        [XmlElement("NodeCode")]
        public string NodeCode
        {
            get { return _NodeCode; }
            set { _NodeCode = value; }
        }

        private string _DomainName;
        [XmlElement("DomainName")]
        public string DomainName
        {
            get { return _DomainName; }
            set { _DomainName = value; }
        }

        /// <summary>
        /// Missing time elements deserialize as 0, while missing string elements stay null.
        /// </summary>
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

    }
}
