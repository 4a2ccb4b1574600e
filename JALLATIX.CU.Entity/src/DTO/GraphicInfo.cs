using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 单个图形信息
    /// </summary>
    [Serializable]
    [XmlRoot("GraphicInfo")]
    public class GraphicInfo
    {
        /// <summary>
        /// 图形编号
        /// </summary>
        [XmlElement(ElementName = "GraphicGroup")]
        public string GraphicGroup { get; set; }

        /// <summary>
        /// 图形名字
        /// </summary>
        [XmlElement(ElementName = "GraphicGroupName")]
        public string GraphicGroupName { get; set; }

        /// <summary>
        /// 图形类型
        /// </summary>
        [XmlElement(ElementName = "GraphicType")]
        public GraphicType GraphicType { get; set; }

        /// <summary>
        /// 箭头类型
        /// </summary>
        [XmlElement(ElementName = "ArrowType")]
        public GraphicArrowType ArrowType { get; set; }

        /// <summary>
        /// 图形背景色
        /// </summary>
        [XmlElement(ElementName = "GraphicBackgroundColor")]
        public ColorEntity GraphicBackgroundColor { get; set; }

        /// <summary>
        /// 图形线条颜色
        /// </summary>
        [XmlElement(ElementName = "GraphicLineColor")]
        public ColorEntity GraphicLineColor { get; set; }

        /// <summary>
        /// 线条像素宽度
        /// </summary>
        [XmlElement(ElementName = "GraphicLineWidth")]
        public uint GraphicLineWidth { get; set; }

        /// <summary>
        /// 允许增加新的点
        /// </summary>
        [XmlElement(ElementName = "AddNewPoint")]
        public uint AllowAddNewPoint { get; set; }

        /// <summary>
        /// 允许鼠标右键删除点
        /// </summary>
        [XmlElement(ElementName = "DeleteByMouse")]
        public uint AllowMouseRightClickDelete { get; set; }

        /// <summary>
        /// 名字位置
        /// </summary>
        [XmlElement(ElementName = "NamePosition")]
        public uint NamePosition { get; set; }

        /// <summary>
        /// 点的个数
        /// </summary>
        [XmlElement(ElementName = "PointNum")]
        public int PointNum { get; set; }

        /// <summary>
        /// 点的列表
        /// </summary>
        [XmlArray(ElementName = "PointList")]
        [XmlArrayItem(ElementName = "Point")]
        public List<Point> PointList { get; set; }
    }
}
