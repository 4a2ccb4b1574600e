/*
 * Describes one map for XML exchange under root MapInfo: name, code, file content or its storage
 * location, owning group, resolution and a default-map marker kept as text. Url, IsDefault and
 * DomainCode are marked XmlIgnore, so they exist only in memory and must be set by the caller
 * after deserializing. MapCodeWidthDomainCode joins MapCode and DomainCode into one key.
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Map
{
    /// <summary>
    /// 地图信息
    /// </summary>
    [XmlRoot("MapInfo")]
    public class MapDataEntity
    {
        private string _MapName;

        /// <summary>
        /// 地图名称
        /// </summary>
        [XmlElement("MapName")]
        public string MapName
        {
            get { return _MapName; }
            set { _MapName = value; }
        }

        private string _MapCode;

        /// <summary>
        /// 地图编号
        /// </summary>
        [XmlElement("MapCode")]
        public string MapCode
        {
            get { return _MapCode; }
            set { _MapCode = value; }
        }

        /// <summary>
        /// URL
        /// </summary>
        [XmlIgnore]
        public string Url { get; set; }

        private string _FileData;

        /// <summary>
        /// 文件二进制数据
        /// </summary>
        [XmlElement("MapFile")]
        public string FileData
        {
            get { return _FileData; }
            set { _FileData = value; }
        }

        private string _FileDataUrl;
        /// <summary>
        /// 文件存储位置
        /// </summary>
        [XmlElement("MapFileUrl")]
        public string FileDataUrl
        {
            get { return _FileDataUrl; }
            set { _FileDataUrl = value; }
        }

        /// <summary>
        /// 是否是默认地图。
        /// </summary>
        [XmlIgnore]
        public bool IsDefault { get; set; }

        private string _GroupID;

        /// <summary>
        /// Property GroupID maps to element OrgCode, so XML producers must use that element name.
        /// </summary>
        [XmlElement("OrgCode")]
        public string GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }

        private string _DomainCode;

        [XmlIgnore]
        public string DomainCode
        {
            get { return _DomainCode; }
            set { _DomainCode = value; }
        }

        [XmlIgnore]
        public string MapCodeWidthDomainCode
        {
            // Example: MapCode M01 and DomainCode D1 give M01#D1; a null part formats as empty, so
            // a missing DomainCode gives M01#.
            get { return string.Format("{0}#{1}", MapCode, DomainCode); }
        }
     /// <summary>
     /// 地图分辨率
     /// </summary>
        [XmlElement("Resolution")]
        public string Resolution { get; set; }
        private string _IsOrgDefaultMap;
        /// <summary>
        /// Kept as a string rather than bool, so the XML text is passed through without parsing.
        /// </summary>
        [XmlElement("IsOrgDefaultMap")]
        public string IsOrgDefaultMap { get { return this._IsOrgDefaultMap; } set { this._IsOrgDefaultMap = value; } }
    }
}
