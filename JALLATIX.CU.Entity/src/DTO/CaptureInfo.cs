/*
 * Describes one snapshot picture returned in a SnapInfo element. The XmlIgnore members (device
 * name, picture type, local preview path, checked state, full name and domain ID) never come from
 * the XML and are filled in on the client afterwards. Only PreviewPath and IsChecked raise
 * PropertyChanged, so a bound view refreshes only when those two change.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("SnapInfo"), Serializable]
    public class CaptureInfo : INotifyPropertyChanged
    {
        [XmlElement("PictureID")]
        public string PictureID { get; set; }

        [XmlElement("PictureName")]
        public string PictureName { get; set; }

        [XmlElement("CameraCode")]
        public string CameraCode { get; set; }

        /// <summary>
        /// Excluded from XML, so it is null after deserialization until the client sets it.
        /// </summary>
        [XmlIgnore]
        public string DeviceName { get; set; }

        [XmlElement("SnapTime")]
        public string SnapTime { get; set; }

        [XmlElement("SnapType")]
        public string SnapType { get; set; }

        [XmlElement("PictureSize")]
        public string PictureSize { get; set; }

        [XmlIgnore]
        public string PictureType { get; set; }

        [XmlElement("PreviewUrl")]
        public string PreviewUrl { get; set; }

        /// <summary>
        /// Local preview location; unlike PreviewUrl, it never goes through XML.
        /// </summary>
        string previewPath;
        [XmlIgnore]
        public string PreviewPath
        {
            get
            {
                return previewPath;
            }
            set
            {
                this.previewPath = value;
                // With no subscribers the event is null, so the check avoids a
                // NullReferenceException.
                if (this.PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("PreviewPath"));
            }
        }

        [XmlElement("PictureUrl")]
        public string PictureUrl { get; set; }

        /// <summary>
        /// Selection state for a list view; it is not serialized, so every deserialized item starts
        /// unchecked.
        /// </summary>
        private bool isChecked;
        [XmlIgnore]
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                isChecked = value;
                if (this.PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("IsChecked"));
            }
        }

        [XmlIgnore]
        public string PictureFullName { get; set; }

        [XmlIgnore]
        public string DomainID { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
