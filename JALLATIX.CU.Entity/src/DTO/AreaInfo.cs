/*
 * Describes a rectangular area as an XML record named AreaInfo, using two corner points whose
 * coordinates the summaries give as ranging from 0 to 1. Only the four coordinates are serialized.
 * AreaID and AreaType are marked XmlIgnore, so they are lost on an XML round trip and must be set
 * again by code.
 */
using System;
using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("AreaInfo")]
    [System.Serializable]
    public class AreaInfo
    {
        #region define
        /// <summary>
        /// The setters do not clamp values, so a value outside 0 to 1 is stored and serialized as
        /// given.
        /// </summary>
        private double x1; private double y1; private double x2; private double y2; private string areaID; private GraphicType areaType;
        #endregion

        #region properties
        /// <summary>
        /// 矩形左上角横坐标,取值范围0-1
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
        /// 矩形左上角纵坐标,取值范围0-1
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
        /// 矩形右上角横坐标,取值范围0-1(规则5)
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
        /// 矩形右上角纵坐标,取值范围0-1(规则2)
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
        /// 区域ID
        /// </summary>
        [XmlIgnore()]
        public string AreaID
        {
            // Not serialized, so it is null after deserialization.
            get
            {
                return this.areaID;
            }
            set
            {
                this.areaID = value;
            }
        }

        /// <summary>
        /// 区域类型
        /// </summary>
        [XmlIgnore()]
        public GraphicType AreaType
        {
            // Not serialized, so it holds the enum's default value after deserialization.
            get
            {
                return this.areaType;
            }
            set
            {
                this.areaType = value;
            }
        }
        #endregion

    }
}
