/*
 * Describes an irregular area as an XML record named IrregularAreaInfo. It holds five fixed vertex
 * slots, X1/Y1 through X5/Y5, and a vertex count, AreaPolygonNum. Nothing in the class ties the
 * count to the slots, so whoever reads or writes the record decides which slots are meaningful.
 * Every slot is serialized whether used or not. A slot that was never set is written as 0 and
 * cannot be told apart from a real vertex at the origin.
 */
using System;
using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("IrregularAreaInfo")]
    [System.Serializable]
    public class IrregularAreaInfo
    {
        #region define
        /// <summary>
        /// The five coordinate pairs are fixed fields rather than a list, so the shape can never
        /// hold more than five vertices. The setters do not check ranges.
        /// </summary>
        private double x1; private double y1; private double x2; private double y2; private double x3; private double y3; private double x4; private double y4; private double x5; private double y5; private int areaPolygonNum;
        #endregion

        #region properties
        /// <summary>
        /// x1(第一个点、规则4)
        /// </summary>
        [XmlElement("X1")]
        public double X1
        {
            get
            {
                return this.x1;
            }
            set
            {
                this.x1 = value;
            }
        }

        /// <summary>
        /// y1(第一个点、规则4)
        /// </summary>
        [XmlElement("Y1")]
        public double Y1
        {
            get
            {
                return this.y1;
            }
            set
            {
                this.y1 = value;
            }
        }

        /// <summary>
        /// x2(第二个点)
        /// </summary>
        [XmlElement("X2")]
        public double X2
        {
            get
            {
                return this.x2;
            }
            set
            {
                this.x2 = value;
            }
        }

        /// <summary>
        /// Y2
        /// </summary>
        [XmlElement("Y2")]
        public double Y2
        {
            get
            {
                return this.y2;
            }
            set
            {
                this.y2 = value;
            }
        }

        /// <summary>
        /// x3(第三个点)
        /// </summary>
        [XmlElement("X3")]
        public double X3
        {
            get
            {
                return this.x3;
            }
            set
            {
                this.x3 = value;
            }
        }

        /// <summary>
        /// y3
        /// </summary>
        [XmlElement("Y3")]
        public double Y3
        {
            get
            {
                return this.y3;
            }
            set
            {
                this.y3 = value;
            }
        }

        /// <summary>
        /// x4第四个点
        /// </summary>
        [XmlElement("X4")]
        public double X4
        {
            get
            {
                return this.x4;
            }
            set
            {
                this.x4 = value;
            }
        }

        /// <summary>
        /// y4
        /// </summary>
        [XmlElement("Y4")]
        public double Y4
        {
            get
            {
                return this.y4;
            }
            set
            {
                this.y4 = value;
            }
        }

        /// <summary>
        /// x5
        /// </summary>
        [XmlElement("X5")]
        public double X5
        {
            get
            {
                return this.x5;
            }
            set
            {
                this.x5 = value;
            }
        }

        /// <summary>
        /// y5
        /// </summary>
        [XmlElement("Y5")]
        public double Y5
        {
            get
            {
                return this.y5;
            }
            set
            {
                this.y5 = value;
            }
        }

        /// <summary>
        ///  area_polygon_num(多边形顶点个数)
        /// </summary>
        [XmlElement("AreaPolygonNum")]
        public int AreaPolygonNum
        {
            // The setter stores any integer without checking it against the five available slots.
            // A value of 3 leaves X4/Y4 and X5/Y5 present in the XML but unused by the count.
            get
            {
                return this.areaPolygonNum;
            }
            set
            {
                this.areaPolygonNum = value;
            }
        }
        #endregion

    }
}
