/*
 * Describes a display style for map items, with its icon file (element "StyleFile", exposed as
 * IconUrl) and a resolution, serialized under root "GISStyleInfo". Default, size, dummy and
 * selection flags are in-memory only. IsSelected is the only property whose setter raises a change
 * notification, through EntityBase.
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Map
{
    [XmlRoot("GISStyleInfo")]
    public class PointLinkStyleEntity : EntityBase
    {
        public PointLinkStyleEntity()
        { }
        /// <summary>
        /// A constant ID string, "DEFAULT", for a default style.
        /// </summary>
        public const string DefaultID = "DEFAULT";
        
        private string _id;
        [XmlElement("ID")]
        public string ID { get { return this._id; } set { this._id = value; } }
        private string _iconUrl;
        [XmlElement("StyleFile")]
        public string IconUrl { get { return this._iconUrl; } set { this._iconUrl = value; } }
        private string _resolution;
        [XmlElement("Resolution")]
        public string Resolution { get { return this._resolution; } set { this._resolution = value; } }

        /// <summary>
        /// Backing field for IsSelected below; it is declared here, apart from its property.
        /// </summary>
        private bool _isSelected;
        private bool _isDefault;
        [XmlIgnore]
        public bool IsDefault { get { return this._isDefault; } set { this._isDefault = value; } }
        private int _picWidth;
        [XmlIgnore]
        public int PicWidth { get { return this._picWidth; } set { this._picWidth = value; } }
        private int _picHeight;
        [XmlIgnore]
        public int PicHeight { get { return this._picHeight; } set { this._picHeight = value; } }
        private bool _isDummy;
        [XmlIgnore]
        public bool IsDummy { get { return this._isDummy; } set { this._isDummy = value; } }
        [XmlIgnore]
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                // The field is set before notifying, so listeners reading IsSelected see the new
                // value. The notification fires even when the value has not changed.
                _isSelected = value;
                NotifyPropertyChanged(() => IsSelected);
            }
        }
    }
}
