/*
 * Maps a bookmark with ID, extent, map name and name onto the XML root MapBookMark, every value
 * typed as int through plain backing fields.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 地图书签实体
    /// </summary>
    [Serializable]
    [XmlRoot("MapBookMark")]
    public class MapBookMarkEntity
    {
        /// <summary>
        /// XmlSerializer must parse each element's text as an integer, so non-numeric Extent,
        /// MapName or Name content makes deserialization throw instead of being kept as text.
        /// </summary>
        private int _ID;
        private int _Extent;
        private int _MapName;
        private int _Name;

        /// <summary>
        /// ID
        /// </summary>
        [XmlElement("ID")]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// 范围
        /// </summary>
        [XmlElement("Extent")]
        public int Extent
        {
            get { return _Extent; }
            set { _Extent = value; }
        }

        /// <summary>
        /// 地图名称
        /// </summary>
        [XmlElement("MapName")]
        public int MapName
        {
            get { return _MapName; }
            set { _MapName = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [XmlElement("Name")]
        public int Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
    }
}
