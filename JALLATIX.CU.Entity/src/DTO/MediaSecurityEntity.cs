/*
 * Carries a device's media security switch and algorithm as the MediaSecurityInfo XML element.
 * MediaSecurityEnable and MediaSecurityAlgorithm are serialized and call NotifyPropertyChanged
 * with their names. SecureStorage is excluded from XML and raises no notification. All three are
 * virtual, so derived entities can override them.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("MediaSecurityInfo")]
    public class MediaSecurityEntity:EntityBase
    {
        private MediaSecurityAlgorithmEnum mediaSecurityAlgorithm;

        private MediaSecurityEnableEnum mediaSecurityEnable;

        private SecureStorageEnum secureStorage;

        [XmlElement("MediaSecurityEnable")]
        public virtual MediaSecurityEnableEnum MediaSecurityEnable
        {
            get
            {
                return this.mediaSecurityEnable;
            }
            set
            {
                this.mediaSecurityEnable = value;
                // The property name is passed as a literal string, so it has to be edited by hand
                // if the property is renamed.
                this.NotifyPropertyChanged("MediaSecurityEnable");
            }
        }

        /// <summary>
        /// Never written to or read from XML, so deserialization leaves it at its default; it
        /// exists only on this object.
        /// </summary>
        [XmlIgnore]
        public virtual SecureStorageEnum SecureStorage
        {
            get
            {
                return this.secureStorage;
            }
            set
            {
                this.secureStorage = value;
            }
        }

        [XmlElement("MediaSecurityAlgorithm")]
        public virtual MediaSecurityAlgorithmEnum MediaSecurityAlgorithm
        {
            get
            {
                return this.mediaSecurityAlgorithm;
            }
            set
            {
                this.mediaSecurityAlgorithm = value;
                this.NotifyPropertyChanged("MediaSecurityAlgorithm");
            }
        }
    }
}
