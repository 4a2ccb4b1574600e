/*
 * Describes one device channel for XML exchange under a ChannelInfo root, with ChannelCode,
 * ChannelType and ChannelEnable written as named elements. The XmlIgnore properties hold
 * runtime-only context. Of all properties, only ChannelName raises a change notification.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("ChannelInfo")]
    public class DevChannelEntity : PropertyChangedNotifier
    {
        [XmlElement(ElementName = "ChannelCode")]
        public string ChannelCode { get; set; }
        [XmlElement(ElementName = "ChannelType")]
        public ChannelTypeEnum ChannelType { get; set; }
        private string channelName;
        public string ChannelName
        {
            get { return channelName; }
            // Notifies on every assignment, even when the new value equals the old one.
            set { channelName = value; NotifyPropertyChanged(() => ChannelName); }
        }
        [XmlElement(ElementName = "ChannelEnable")]
        public string ChannelEnable { get; set; } 
        /// <summary>
        /// XmlIgnore members are left out of the XML, so after deserialization they keep their
        /// default values.
        /// </summary>
        [XmlIgnore]
        public string DevModelType { get; set; }
        [XmlIgnore]
        public string DevCode { get; set; }
        [XmlIgnore]
        public bool IsPlaying { get; set; }
        [XmlIgnore]
        public string GroupCode { get; set; }
    }
}
