/*
 * Holds one OSD time setting, an enable flag, a format string and an X and Y position as doubles,
 * written under OSDTimeInfo and collected by OSDParaEntity.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable, XmlRoot("OSDTimeInfo")]
    public class OSDTimeEntity : EntityBase
    {
        private OSDTimeEnableEnum osdTimeEnable;
        [XmlElement("OSDTimeEnable")]
        public virtual OSDTimeEnableEnum OSDTimeEnable
        {
            get
            {
                return osdTimeEnable;
            }
            set
            {
                osdTimeEnable = value;
                // Of the four setters, only this one calls the inherited NotifyPropertyChanged,
                // passing the property's own name; changes to the format or the position make no
                // such call.
                NotifyPropertyChanged("OSDTimeEnable");
            }
        }

        private string timeFormatType;
        [XmlElement("TimeFormatType")]
        public virtual string TimeFormatType
        {
            get
            {
                return timeFormatType;
            }
            set
            {
                timeFormatType = value;
            }
        }

        /// <summary>
        /// The positions are doubles with no range check here.
        /// </summary>
        private double timeX;
        [XmlElement("TimeX")]
        public virtual double TimeX
        {
            get
            {
                return timeX;
            }
            set
            {
                timeX = value;
            }
        }

        private double timeY;
        [XmlElement("TimeY")]
        public virtual double TimeY
        {
            get
            {
                return timeY;
            }
            set
            {
                timeY = value;
            }
        }
    }
}
