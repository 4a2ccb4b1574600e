/*
 * Carries the confirmation of one water alarm as the XML element Content: camera, alarm type and
 * event ID, start and stop times, and who confirmed it, when and with what note. Several XML
 * element names differ from the property names; for example, OccurStartTime is read into
 * AlarmSrartTime and ConfirmOperator into Operator. Members marked XmlIgnore hold in-memory state
 * only and are never written to or read from the XML.
 */
using System;
using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums;


namespace JALLATIX.CU.Entity.DTO
{
     [Serializable]
    [XmlRoot("Content")]
    public class WaterAlarmInfoConfirmEntity : EntityBase
    {
        [XmlIgnore]
        public virtual string CheckOutOperator
        {
            get;
            set;
        }

        [XmlElement(ElementName = "AlarmType")]
        public virtual string AlarmType
        {
            get;
            set;
        }

        [XmlElement(ElementName = "CameraCode")]
        public virtual string CameraCode
        {
            get;
            set;
        }
        [XmlElement(ElementName = "AlarmEventID")]
        public virtual string AlarmEventId
        {
            get;
            set;
        }
        /// <summary>
        /// A freshly deserialized object leaves the XmlIgnore members at their defaults: null
        /// strings, 0 for Flag and the default AlarmStatus.
        /// </summary>
        [XmlIgnore]
        public virtual string CamearName
        {
            get;
            set;
        }

        [XmlElement(ElementName = "OccurStartTime")]
        public virtual string AlarmSrartTime
        {
            get;
            set;
        }
        [XmlElement(ElementName = "OccurStopTime")]
        public virtual string AlarmStopTime
        {
            get;
            set;
        }
        [XmlElement(ElementName = "ConfirmOperator")]
        public virtual string Operator
        {
            get;
            set;
        }
        [XmlElement(ElementName = "ConfirmInfo")]
        public virtual string OperateInfo
        {
            get;
            set;
        }
        [XmlElement(ElementName = "ConfirmTime")]
        public virtual string OperateTime
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual WaterAlarmStatus AlarmStatus
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual string WinId
        {
            get;
            set;
        }
        [XmlIgnore]
        public virtual int Flag
        {
            get;
            set;
        }

         
    }
}
