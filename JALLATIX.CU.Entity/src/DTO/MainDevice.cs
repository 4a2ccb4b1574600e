/*
 * Names one device model for XML exchange, with the model text as the element's content and the
 * form type, upload date and default driver as attributes, for example a MAINDEVICE element
 * carrying DEV_FORM_TYPE and DEFAULT_DRIVER attributes around the model text. It also acts as its
 * own equality comparer, so an instance can be passed wherever an IEqualityComparer of MainDevice
 * is taken.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using JALLATIX.CU.Entity.Enums;
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("MAINDEVICE")]
    public class MainDevice : System.Collections.Generic.IEqualityComparer<MainDevice>
    {
        private string devModelType;
        private DevFormType devFormType;
        private string uploadDate;
        private string defaultDriver;

        [XmlText]
        public string DevModelType
        {
            get
            {
                return this.devModelType;
            }
            set
            {
                this.devModelType = value;
            }
        }

        [XmlAttribute("DEV_FORM_TYPE")]
        public DevFormType DevFormType
        {
            get
            {
                return this.devFormType;
            }
            set
            {
                this.devFormType = value;
            }
        }

        [XmlAttribute("UploadDate")]
        public string UploadDate
        {
            get
            {
                return this.uploadDate;
            }
            set
            {
                this.uploadDate = value;
            }
        }

        [XmlAttribute("DEFAULT_DRIVER")]
        public string DefaultDriver
        {
            get
            {
                return this.defaultDriver;
            }
            set
            {
                this.defaultDriver = value;
            }
        }

        /// <summary>
        /// Compares only DevModelType with ordinal, case-sensitive string equality: "M1" and "m1"
        /// differ, while two entries with the same model text but different drivers count as equal.
        /// Both arguments must be non-null, and GetHashCode also needs a non-null DevModelType
        /// because it hashes the string directly.
        /// </summary>
        public bool Equals(MainDevice obj1, MainDevice obj2)
        {
            return obj1.DevModelType == obj2.DevModelType;
        }

        public int GetHashCode(MainDevice obj)
        {
            return obj.DevModelType.GetHashCode();
        }
    }
}
