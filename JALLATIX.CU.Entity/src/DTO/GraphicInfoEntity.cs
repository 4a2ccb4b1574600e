/*
 * Describes one drawn graphic as an XML element: its group, kind, arrow and horizon settings, two
 * colours, line width, interaction flags and a list of points. GraphicsEntity collects these in
 * its GraphicList. XmlSerializer maps each property to the element name in its attribute, so the
 * XML names, not the property names, are what stored XML carries. Nothing here validates or links
 * the fields, and a new instance has null strings, colours and point list and zero numbers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable, XmlRoot("GraphicInfo")]
    public class GraphicInfoEntity
    {
        private string graphicGroup;
        [XmlElement(ElementName = "GraphicGroup")]
        public string GraphicGroup
        {
            get
            {
                return graphicGroup;
            }
            set
            {
                graphicGroup = value;
            }
        }

        private string graphicGroupName;
        [XmlElement(ElementName = "GraphicGroupName")]
        public string GraphicGroupName
        {
            get
            {
                return graphicGroupName;
            }
            set
            {
                graphicGroupName = value;
            }
        }

        /// <summary>
        /// XmlSerializer writes enum values as member names, so renaming a member of GraphicType
        /// changes the XML this class reads and writes.
        /// </summary>
        private GraphicType graphicType;
        [XmlElement(ElementName = "GraphicType")]
        public GraphicType GraphicType
        {
            get
            {
                return graphicType;
            }
            set
            {
                graphicType = value;
            }
        }

        private GraphicArrowType arrowType;
        [XmlElement(ElementName = "ArrowType")]
        public GraphicArrowType ArrowType
        {
            get
            {
                return arrowType;
            }
            set
            {
                arrowType = value;
            }
        }

        private GraphicKeepHorizonType keepHorizon;
        [XmlElement(ElementName = "KeepHorizon")]
        public GraphicKeepHorizonType KeepHorizon
        {
            get
            {
                return keepHorizon;
            }
            set
            {
                keepHorizon = value;
            }
        }

        /// <summary>
        /// A null colour is left out of the XML, so reading it back gives null rather than a zeroed
        /// ColorEntity.
        /// </summary>
        private ColorEntity graphicBackgroundColor;
        [XmlElement(ElementName = "GraphicBackgroundColor")]
        public ColorEntity GraphicBackgroundColor
        {
            get
            {
                return graphicBackgroundColor;
            }
            set
            {
                graphicBackgroundColor = value;
            }
        }

        private ColorEntity graphicLineColor;
        [XmlElement(ElementName = "GraphicLineColor")]
        public ColorEntity GraphicLineColor
        {
            get
            {
                return graphicLineColor;
            }
            set
            {
                graphicLineColor = value;
            }
        }

        private uint graphicLineWidth;
        [XmlElement(ElementName = "GraphicLineWidth")]
        public uint GraphicLineWidth
        {
            get
            {
                return graphicLineWidth;
            }
            set
            {
                graphicLineWidth = value;
            }
        }

        /// <summary>
        /// Serialized as AddNewPoint, not AllowAddNewPoint; the property can be renamed, but the
        /// element name must stay for existing XML to load.
        /// </summary>
        private uint allowAddNewPoint;
        [XmlElement(ElementName = "AddNewPoint")]
        public uint AllowAddNewPoint
        {
            get
            {
                return allowAddNewPoint;
            }
            set
            {
                allowAddNewPoint = value;
            }
        }

        /// <summary>
        /// The same holds here: DeleteByMouse, not the property name, is the element that stored
        /// XML carries.
        /// </summary>
        private uint allowMouseRightClickDelete;
        [XmlElement(ElementName = "DeleteByMouse")]
        public uint AllowMouseRightClickDelete
        {
            get
            {
                return allowMouseRightClickDelete;
            }
            set
            {
                allowMouseRightClickDelete = value;
            }
        }

        private uint namePosition;
        [XmlElement(ElementName = "NamePosition")]
        public uint NamePosition
        {
            get
            {
                return namePosition;
            }
            set
            {
                namePosition = value;
            }
        }

        /// <summary>
        /// Nothing here sets PointNum from PointList.Count, so whoever fills the list must keep the
        /// two in step; for example, three points need PointNum set to 3.
        /// </summary>
        private int pointNum;
        [XmlElement(ElementName = "PointNum")]
        public int PointNum
        {
            get
            {
                return pointNum;
            }
            set
            {
                pointNum = value;
            }
        }

        /// <summary>
        /// Each System.Drawing.Point is written as a Point element, carrying its X and Y, inside a
        /// PointList wrapper; a null list leaves the wrapper out entirely.
        /// </summary>
        private List<Point> pointList;
        [XmlArray(ElementName = "PointList")]
        [XmlArrayItem(ElementName = "Point")]
        public List<Point> PointList
        {
            get
            {
                return pointList;
            }
            set
            {
                pointList = value;
            }
        }
    }
}
