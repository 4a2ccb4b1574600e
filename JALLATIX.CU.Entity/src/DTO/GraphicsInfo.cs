/*
 * Holds the Graphics XML payload: a GraphicNum count and a GraphicList of GraphicInfo items.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("Graphics")]
    public class GraphicsInfo
    {
        /// <summary>
        /// Starts with an empty list so graphics can be added without a null check; GraphicNum is
        /// not kept in step with the list and is set separately.
        /// </summary>
        public GraphicsInfo()
        {
            this.GraphicList = new List<GraphicInfo>();
        }

        /// <summary>
        /// 图形个数
        /// </summary>
        [XmlElement("GraphicNum")]
        public int GraphicNum { get; set; }

        /// <summary>
        /// 单个图形信息
        /// </summary>
        [XmlArray(ElementName = "GraphicList")]
        [XmlArrayItem("GraphicInfo")]
        public List<GraphicInfo> GraphicList { get; set; }
    }
}
