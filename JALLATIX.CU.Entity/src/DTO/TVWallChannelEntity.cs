/*
 * Describes one TV-wall channel as XML-serializable data under root element Channel, and raises
 * property-change notifications when the online or hardware-SDK flag is set. Code, Name and
 * ChannelType are plain auto-properties that raise no notification.
 */
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("Channel")]
    public class TVWallChannelEntity : PropertyChangedNotifier
    {
        [XmlElement("Code")]
        public string Code { get; set; }

        [XmlElement("Name")]
        public string Name { get; set; }

        [XmlElement("Type")]
        public int ChannelType { get; set; }

        bool isOnline;
        /// <summary>
        /// IsOnline is marked XmlIgnore, so it is runtime state only: XmlSerializer neither writes
        /// nor reads it.
        /// </summary>
        [XmlIgnore]
        public bool IsOnline
        {
            set
            {
                isOnline = value;
                this.NotifyPropertyChanged(() => IsOnline);
            }
            get
            {
                return this.isOnline;
            }
        }

        bool isHWSDK;
        [XmlElement("IsHWSDK")]
        public bool IsHWSDK
        {
            set
            {
                isHWSDK = value;
                this.NotifyPropertyChanged(() => IsHWSDK);
            }
            get
            {
                return this.isHWSDK;
            }
        }

    }
}
