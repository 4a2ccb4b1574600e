/*
 * Carries four picture adjustments, contrast, brightness, hue and saturation, under a BasicInfo
 * root, each held as a string exactly as given.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable, XmlRoot("BasicInfo")]
    public class ImagingBasicEntity
    {
        /// <summary>
        /// Because these are strings, nothing here parses or range-checks them, so any numeric
        /// meaning belongs to the caller. A null value is dropped from the XML, and the properties
        /// are virtual so a subclass can override them.
        /// </summary>
        private string contrast;
        [XmlElement("Contrast")]
        public virtual string Contrast
        {
            get
            {
                return contrast;
            }
            set
            {
                contrast = value;
            }
        }

        private string bright;
        [XmlElement("Bright")]
        public virtual string Bright
        {
            get
            {
                return bright;
            }
            set
            {
                bright = value;
            }
        }

        private string hue;
        [XmlElement("Hue")]
        public virtual string Hue
        {
            get
            {
                return hue;
            }
            set
            {
                hue = value;
            }
        }

        private string saturation;
        [XmlElement("Saturation")]
        public virtual string Saturation
        {
            get
            {
                return saturation;
            }
            set
            {
                saturation = value;
            }
        }
    }
}
