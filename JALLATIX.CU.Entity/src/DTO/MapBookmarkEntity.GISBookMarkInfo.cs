/*
 * Represents a map bookmark in two XML shapes: XmlSerializer maps the properties under root
 * GISBookMarkInfo, while FromXElement and ToXElemnt read and build a Bookmark element with Name,
 * MapCode, Extent, DomainCode and ID children named by the constants. The shapes differ:
 * XmlSerializer writes Extent as element Extend, includes UserID and omits DomainCode, whereas the
 * XElement pair carries DomainCode and never touches UserID or MapName.
 */
using System.Xml.Linq;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 地图书签。格式：
    /// <Bookmark>
    /// 	<Name></Name>
    /// 	<MapCode></MapCode>
    /// 	<Extent></Extent>
    /// 	<DomainCode></DomainCode>
    /// 	<ID></ID>
    /// </Bookmark>
    /// </summary>
    [XmlRoot("GISBookMarkInfo")]
    public class MapBookmarkEntity
    {
        /// <summary>
        /// Both FromXElement and ToXElemnt use these names, so changing one changes the element
        /// read and written together.
        /// </summary>
        public const string RootElement = "Bookmark";
        public const string NameElement = "Name";
        public const string MapCodeElement = "MapCode";
        public const string ExtentElement = "Extent";
        public const string DomainCodeElement = "DomainCode";
        public const string IDElement = "ID";

        private string _ID;
        [XmlElement("ID")]
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        
        private string _Extend;
        [XmlElement("Extend")]
        public string Extent
        {
            get { return _Extend; }
            set { _Extend = value; }
        }

        private string _BookmarkName;
        [XmlElement("Name")]
        public string BookmarkName
        {
            get { return _BookmarkName; }
            set { _BookmarkName = value; }
        }

        private string _MapCode;
        [XmlElement("MapCode")]
        public string MapCode
        {
            get { return _MapCode; }
            set { _MapCode = value; }
        }

        private string _DomainCode;
        [XmlIgnore]
        public string DomainCode
        {
            get { return _DomainCode; }
            set { _DomainCode = value; }
        }

        private string _UserID;
        [XmlElement("UserID")]
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private string _MapName;
        [XmlIgnore]
        public string MapName
        {
            get { return _MapName; }
            set { _MapName = value; }
        }

        /// <summary>
        /// Each child is found by its local name with no namespace; a missing child leaves the
        /// matching property null, child order does not matter, and with duplicates only the first
        /// is used. A null element throws on the first lookup.
        /// </summary>
        public static MapBookmarkEntity FromXElement(XElement element)
        {
            MapBookmarkEntity entity = new MapBookmarkEntity();
            XElement e = element.Element(MapBookmarkEntity.NameElement);
            if (e != null)
                entity.BookmarkName = e.Value;

            e = element.Element(MapBookmarkEntity.MapCodeElement);
            if (e != null)
                entity.MapCode = e.Value;

            e = element.Element(MapBookmarkEntity.ExtentElement);
            if (e != null)
                entity.Extent = e.Value;

            e = element.Element(MapBookmarkEntity.DomainCodeElement);
            if (e != null)
                entity.DomainCode = e.Value;

            e = element.Element(MapBookmarkEntity.IDElement);
            if (e != null)
                entity.ID = e.Value;
            return entity;

        }

        /// <summary>
        /// Children are added in the order Name, MapCode, Extent, DomainCode, ID. SetValue throws
        /// ArgumentNullException on null, so all five properties must be set first; a bookmark read
        /// by FromXElement with a missing child cannot be written back until that property is
        /// filled.
        /// </summary>
        public XElement ToXElemnt()
        {
            XElement element = new XElement(MapBookmarkEntity.RootElement);
            XElement child = new XElement(NameElement);
            child.SetValue(this.BookmarkName);
            element.Add(child);

            child = new XElement(MapCodeElement);
            child.SetValue(this.MapCode);
            element.Add(child);

            child = new XElement(ExtentElement);
            child.SetValue(this.Extent);
            element.Add(child);

            child = new XElement(DomainCodeElement);
            child.SetValue(this.DomainCode);
            element.Add(child);

            child = new XElement(IDElement);
            child.SetValue(this.ID);
            element.Add(child);

            return element;
        }


    }
}
