/*
 * Wraps a count and a list of GraphicInfoEntity items under a Graphics root, each item written as
 * a GraphicInfo element inside GraphicList.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable, XmlRoot("Graphics")]
    public class GraphicsEntity
    {
        /// <summary>
        /// Starting with an empty list lets callers add items straight away without a null check.
        /// </summary>
        public GraphicsEntity()
        {
            GraphicList = new List<GraphicInfoEntity>();
        }

        /// <summary>
        /// GraphicNum is not derived from GraphicList.Count; update it whenever the list changes.
        /// </summary>
        private int graphicNum;
        [XmlElement("GraphicNum")]
        public int GraphicNum
        {
            get
            {
                return graphicNum;
            }
            set
            {
                graphicNum = value;
            }
        }

        private List<GraphicInfoEntity> graphicList;
        [XmlArray(ElementName = "GraphicList")]
        [XmlArrayItem("GraphicInfo")]
        public List<GraphicInfoEntity> GraphicList
        {
            get
            {
                return graphicList;
            }
            set
            {
                graphicList = value;
            }
        }
    }
}
