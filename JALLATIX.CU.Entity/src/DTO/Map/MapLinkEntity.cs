/*
 * Describes a link drawn on one map (MapCode) that leads to another (TargetMapCode). Its shape is
 * kept as a Geometry string plus a GeometryType. Only ID, Geometry, GeometryType, MapName,
 * MapCode, TargetMapCode and StyleID go to XML under root "GISMapLinkInfo". The XmlIgnore
 * properties live only in memory. ToString renders the link as object-literal text.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Map
{
    [Serializable]
    [XmlRoot("GISMapLinkInfo")]
    public class MapLinkEntity : Object
    {
        private string _id;
        [XmlElement("ID")]
        public string ID { get { return this._id; } set { this._id = value; } }
        private string _geometry;
        [XmlElement("Geometry")]
        public string Geometry { get { return this._geometry; } set { this._geometry = value; } }
        private string _geometryType;
        [XmlElement("GeometryType")]
        public string GeometryType { get { return this._geometryType; } set { this._geometryType = value; } }
        private string _mapName;
        [XmlElement("MapName")]
        public string MapName { get { return this._mapName; } set { this._mapName = value; } }
        private string _targetName;
        /// <summary>
        /// XmlIgnore means the target's name is neither read from nor written to XML, so it must be
        /// filled in after deserialization.
        /// </summary>
        [XmlIgnore]
        public string TargetName { get { return this._targetName; } set { this._targetName = value; } }
        private string _mapCode;
        [XmlElement("MapCode")]
        public string MapCode { get { return this._mapCode; } set { this._mapCode = value; } }
        private string _targetMapCode;
        [XmlElement("TargetMapCode")]
        public string TargetMapCode { get { return this._targetMapCode; } set { this._targetMapCode = value; } }

        public override string ToString()
        {
            // The doubled braces print literal braces. TargetName is written under the label
            // TargetMapName, and StyleRandom is left unquoted as a number. DomainCode and MapName
            // are not included.
            return string.Format("{{ID:\"{0}\",MapCode:\"{1}\",TargetMapCode:\"{2}\",TargetMapName:\"{3}\",PicWidth:\"{4}\",PicHeight:\"{5}\",StyleID:\"{6}\",Geometry:\"{7}\",GeometryType:\"{8}\",StyleRandom:{9}}}",
                ID, MapCode, TargetMapCode, TargetName, PicWidth, PicHeight, StyleID, Geometry, GeometryType, StyleRandom);
        }
        /// <summary>
        /// StyleID is serialized, but the picture size, DomainCode and StyleRandom fields after it
        /// are not.
        /// </summary>
        private string _styleID;
        [XmlElement("StyleID")]
        public string StyleID { get { return this._styleID; } set { this._styleID = value; } }
        private int _picWidth;
        [XmlIgnore]
        public int PicWidth { get { return this._picWidth; } set { this._picWidth = value; } }
        private int _picHeight;
        [XmlIgnore]
        public int PicHeight { get { return this._picHeight; } set { this._picHeight = value; } }
        private string _domainCode;
        [XmlIgnore]
        public string DomainCode { get { return this._domainCode; } set { this._domainCode = value; } }
        private int _styleRandom;
        [XmlIgnore]
        public int StyleRandom { get { return this._styleRandom; } set { this._styleRandom = value; } }
    }
}
