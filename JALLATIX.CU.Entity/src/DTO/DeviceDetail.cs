/*
 * Holds the full description of one device, read from or written to XML by XmlSerializer:
 * credentials and nested parts such as protocol types, video format, abilities, channels, audio,
 * serial and alarm ports each map to a named child element. Nested objects are filled by the
 * serializer from their own mapped types, so the XML shape follows these attributes exactly. The
 * root name MAINDEVICE is shared with MainDevice, so the type a serializer is built for decides
 * which view of that element is read.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using JALLATIX.CU.Entity.Enums;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("MAINDEVICE")]
    public class DeviceDetail
    {
        /// <summary>
        /// Credential strings are kept as element text; a missing element leaves the field null,
        /// and a null value omits the element on write.
        /// </summary>
        private string devUser;
        private string devPasswd;
        private string devRegPasswd;
        private DevProtocalType devProtocalTypes;
        private VideoFormat videoFormats;
        private DeviceAblitiesEntity deviceAblities;
        private Vedio videoInfo;
        private List<Channel> channelListInfo;
        private Audio audioInfo;
        private Serial serialInfo;
        private AlarmIn alarmInInfo;
        private AlarmOut alarmOutInfo;

        [XmlElement("DEV_USER")]
        public string DevUser
        {
            get
            {
                return this.devUser;
            }
            set
            {
                this.devUser = value;
            }
        }

        [XmlElement("DEV_PASSWD")]
        public string DevPasswd
        {
            get
            {
                return this.devPasswd;
            }
            set
            {
                this.devPasswd = value;
            }
        }

        [XmlElement("DEV_REG_PASSWD")]
        public string DevRegPasswd
        {
            get
            {
                return this.devRegPasswd;
            }
            set
            {
                this.devRegPasswd = value;
            }
        }

        /// <summary>
        /// Nested as a DEV_PROTOCOL_TYPE element whose own TYPE children fill the inner list,
        /// giving DEV_PROTOCOL_TYPE holding a run of TYPE elements.
        /// </summary>
        [XmlElement("DEV_PROTOCOL_TYPE")]
        public DevProtocalType DevProtocalTypes
        {
            get
            {
                return this.devProtocalTypes;
            }
            set
            {
                this.devProtocalTypes = value;
            }
        }

        [XmlElement("VIDEO_FORMAT")]
        public VideoFormat VideoFormats
        {
            get
            {
                return this.videoFormats;
            }
            set
            {
                this.videoFormats = value;
            }
        }

        /// <summary>
        /// The XML name ABILITIES differs from the property name, so renaming the property keeps
        /// the XML unchanged, while changing the element string breaks reading of existing
        /// documents.
        /// </summary>
        [XmlElement("ABILITIES")]
        public DeviceAblitiesEntity DeviceAblities
        {
            get
            {
                return this.deviceAblities;
            }
            set
            {
                this.deviceAblities = value;
            }
        }

        [XmlElement("VIDEO")]
        public Vedio VideoInfo
        {
            get
            {
                return this.videoInfo;
            }
            set
            {
                this.videoInfo = value;
            }
        }

        /// <summary>
        /// Unlike the single nested elements, channels use a CHANNEL_LIST wrapper holding one
        /// CHANNEL element per list item: three channels produce one wrapper with three CHANNEL
        /// children, while a null list writes no wrapper.
        /// </summary>
        [XmlArray("CHANNEL_LIST"), XmlArrayItem("CHANNEL")]
        public List<Channel> ChannelListInfo
        {
            get
            {
                return this.channelListInfo;
            }
            set
            {
                this.channelListInfo = value;
            }
        }

        [XmlElement("AUDIO")]
        public Audio AudioInfo
        {
            get
            {
                return this.audioInfo;
            }
            set
            {
                this.audioInfo = value;
            }
        }

        [XmlElement("SERIAL")]
        public Serial SerialInfo
        {
            get
            {
                return this.serialInfo;
            }
            set
            {
                this.serialInfo = value;
            }
        }

        [XmlElement("ALARM_IN")]
        public AlarmIn AlarmInInfo
        {
            get
            {
                return this.alarmInInfo;
            }
            set
            {
                this.alarmInInfo = value;
            }
        }

        [XmlElement("ALARM_OUT")]
        public AlarmOut AlarmOutInfo
        {
            get
            {
                return this.alarmOutInfo;
            }
            set
            {
                this.alarmOutInfo = value;
            }
        }
    }
}
