/*
 * Holds an IP address range and port for XML exchange and for UI selection, raising change
 * notifications through PropertyChangedNotifier. Setting IPFrom while IPTo is still empty
 * pre-fills IPTo with IPFrom's prefix up to and including its last dot.
 */
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("IPInfo")]
    public class IPInfoEntity : PropertyChangedNotifier
    {
        private string ipFrom;
        private string ipTo;
        private bool isSelected;

        [XmlElement("DevIPFrom")]
        public string IPFrom
        {
            get
            {
                return this.ipFrom;
            }
            set
            {
                this.ipFrom = value;
                // IPTo is filled only while it is empty, so an end address already entered is
                // never overwritten.
                if (string.IsNullOrEmpty(this.IPTo) && !string.IsNullOrEmpty(this.ipFrom))
                {
                    int num = this.ipFrom.LastIndexOf('.');
                    this.IPTo = this.ipFrom.Substring(0, num + 1);
                    this.NotifyPropertyChanged<string>(() => this.IPTo);
                }
            }
        }

        [XmlElement("DevIPTo")]
        public string IPTo
        {
            get
            {
                return this.ipTo;
            }
            set
            {
                this.ipTo = value;
                // The setter itself raises the notification, so both direct assignments and the
                // IPFrom pre-fill refresh bound views.
                this.NotifyPropertyChanged<string>(() => this.IPTo);
            }
        }

        [XmlElement("DevPort")]
        public string Port { get; set; }

        [XmlIgnore]
        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                this.isSelected = value;
                this.NotifyPropertyChanged<bool>(() => this.IsSelected);
            }
        }
    }
}
