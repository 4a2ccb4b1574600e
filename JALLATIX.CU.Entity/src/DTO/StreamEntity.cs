/*
 * Describes one encoded video stream as the XML element StreamInfo: type, codec, bit rate,
 * resolution, frame rate, quality, profile, I-frame interval, and transport and packet protocols.
 * Only PicQuality, Resolution, BitRate and BitRateType store to backing fields and call
 * NotifyPropertyChanged from the PropertyChangedNotifier base, so bound views refresh for those
 * four alone. The other properties are auto-properties that change silently. The Event-prefixed
 * values are kept as separate strings beside the regular bit rate and frame rate.
 */
using System;
using JALLATIX.EIVS.CoreService.Utils;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("StreamInfo")]
    public class StreamEntity : PropertyChangedNotifier
    {
        [XmlElement(ElementName = "StreamType")]
        public virtual StreamTypeEnum StreamType
        {
            get;
            set;
        }

        /// <summary>
        /// Even without an XmlElement attribute, XmlSerializer writes this public property under
        /// its own name, StreamName.
        /// </summary>
        public virtual string StreamName
        {
            get;
            set;
        }

        [XmlElement(ElementName = "EncodeMode")]
        public virtual string EncodeMode
        {
            get;
            set;
        }

        private string bitRate;

        private string resolution;

        private PicQualityType picQuality;

        private BitRateTypeEnum bitRateType;

        [XmlElement(ElementName = "PicQuality")]
        public virtual PicQualityType PicQuality
        {
            get
            {
                return picQuality;
            }
            set
            {
                picQuality = value;
                // The field is assigned before the notification, so listeners that read PicQuality
                // see the new value.
                NotifyPropertyChanged(() => PicQuality);
            }
        }

        [XmlElement(ElementName = "Resolution")]
        public virtual string Resolution
        {
            get
            {
                return resolution;
            }
            set
            {
                resolution = value;
                NotifyPropertyChanged(() => Resolution);
            }

        }
        [XmlElement("EventRecordAdapt")]
        public virtual YesOrNo EventRecordAdapt
        {
            get;
            set;
        }

        [XmlElement(ElementName = "BitRate")]
        public virtual string BitRate
        {
            get { return bitRate; }
            set
            {
                bitRate = value;
                NotifyPropertyChanged(() => BitRate);
            }
        }

        [XmlElement("EventBitRate")]
        public virtual string EventBitRate
        {
            get;
            set;
        }

        [XmlElement(ElementName = "BitRateType")]
        public virtual BitRateTypeEnum BitRateType
        {
            get { return bitRateType; }
            set
            {
                bitRateType = value;
                NotifyPropertyChanged(() => BitRateType);
            }
        }

        [XmlElement(ElementName = "FrameRate")]
        public virtual string FrameRate
        {
            get;
            set;
        }
        [XmlElement("EventFrameRate")]
        public virtual string EventFrameRate
        {
            get;
            set;
        }
        [XmlElement(ElementName = "Profile")]
        public virtual string Profile
        {
            get;
            set;
        }
        /// <summary>
        /// Being an int, an empty or non-numeric IframeInterval element makes XmlSerializer fail on
        /// read, unlike the string-typed rate fields.
        /// </summary>
        [XmlElement(ElementName = "IframeInterval")]
        public virtual int IframeInterval
        {
            get;
            set;
        }
        [XmlElement(ElementName = "TransProtocol")]
        public virtual TransProtocolType TransProtocol
        {
            get;
            set;
        }
        [XmlElement(ElementName = "PKTProtocol")]
        public virtual PktProtocolType PktProtocol
        {
            get;
            set;
        }
        [XmlElement(ElementName = "IntelligenceCode")]
        public string IntelligenceCode
        {
            get;
            set;
        }
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create instances when
        /// reading.
        /// </summary>
        public StreamEntity()
        {
        }
    }
}
