/*
 * Carries audio input settings as elements under a VoiceParam XML root. DataFormat is the only
 * property with a backing field and a setter that notifies. The integer properties are plain
 * auto-properties and raise no change notice.
 */
using System;
using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("VoiceParam")]
    public class VoiceParamEntity : EntityBase
    {
        /// <summary>
        /// Starts as an empty string rather than null, so DataFormat reads as empty until a value
        /// is set.
        /// </summary>
        private string dataFormat = string.Empty;

        [XmlElement(ElementName = "Pitch")]
        public virtual int Pitch { get; set; }

        [XmlElement(ElementName = "Volume")]
        public virtual int Volume { get; set; }

        [XmlElement(ElementName = "InputType")]
        public virtual int InputType { get; set; }

        [XmlElement(ElementName = "DataFormat")]
        public virtual string DataFormat
        {
            get { return dataFormat; }
            set
            {
                dataFormat = value;
                // This fires on every set, even when the value is unchanged. The name passed
                // matches both the property and its XML element.
                NotifyPropertyChanged("DataFormat");
            }
        }

        [XmlElement(ElementName = "SampleIngrate")]
        public virtual int SampleIngrate { get; set; }

        [XmlElement(ElementName = "Channel")]
        public virtual int Channel { get; set; }

        [XmlElement(ElementName = "Gain")]
        public virtual int Gain { get; set; }

        [XmlElement(ElementName = "SampleBits")]
        public virtual int SampleBits { get; set; }
    }
}
