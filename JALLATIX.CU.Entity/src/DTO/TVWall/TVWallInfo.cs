/*
 * Describes a TV wall for XmlSerializer under the root element TVwall. Each list is written inside
 * a wrapper element with its own item element name, for example ScrnList holding Scrn entries.
 * None of the lists is initialized, so a new instance has null lists until they are set or read
 * from XML. Recordx has no XML attributes, so its fields use the property names Order, DeviceCode
 * and DeviceName.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    /// 解码单元信息
    /// </summary>
    [XmlRoot("TVwall")]
    public class TVWallInfo
    {
        #region 电视墙屏幕信息

        /// <summary>
        /// 电视墙屏幕信息
        /// </summary>
        [XmlArray("ScrnList")]
        [XmlArrayItem("Scrn")]
        public List<ScrnInfo> ScrnList { get; set; }
        #endregion

        #region 电视墙区域信息

        /// <summary>
        /// 电视墙区域信息
        /// </summary>
        [XmlArray("PaneList")]
        [XmlArrayItem("Pane")]
        public List<PaneEntity> PaneList { get; set; }
        #endregion

        #region 电视墙解码单元信息

        /// <summary>
        /// 电视墙解码单元信息
        /// </summary>
        [XmlArray("DecDevList")]
        [XmlArrayItem("DecDev")]
        public List<DecDev> DecDevList { get; set; }

        #endregion

        #region 电视墙解码单元输入接口信息

        /// <summary>
        /// 电视墙解码单元输入接口信息
        /// </summary>
        [XmlArray("DecInputPortList")]
        [XmlArrayItem("DecInputPort")]
        public List<DecInputPort> DecInputPortList { get; set; }

        #endregion

        #region 电视墙屏尺寸类型数量

        /// <summary>
        /// 电视墙屏尺寸类型数量
        /// </summary>
        [XmlArray("ScrnTypeCountList")]
        [XmlArrayItem("ScrnTypeCount")]
        public List<ScrnTypeCount> ScrnTypeCountList { get; set; }

        #endregion

        #region 预案列表

        /// <summary>
        /// Plan entries are TVWallSchemeEntity objects, each written as a DefPlan element inside
        /// DefPlanList.
        /// </summary>
        [XmlArray("DefPlanList")]
        [XmlArrayItem("DefPlan")]
        public List<TVWallSchemeEntity> DefPlanList { get; set; }
        #endregion

        #region 预案列表

        /// <summary>
        /// The XML names DefPlanMapList and DefPlanMap differ from the property name. Renaming the
        /// property leaves the XML unchanged, while changing these attributes changes what is read
        /// and written.
        /// </summary>
        [XmlArray("DefPlanMapList")]
        [XmlArrayItem("DefPlanMap")]
        public List<TVWallTempMapEntity> TVWallTempMapList { get; set; }
        #endregion

        #region
        /// <summary>
        /// 混合编码器列表
        /// </summary>
        [XmlArray("RecordxList")]
        [XmlArrayItem("Recordx")]
        public List<Recordx> RecordxList { get; set; }
        #endregion

    }
    #region Recordx
    /// <summary>
    /// 混合编码器信息
    /// </summary>
    public class Recordx
    {
        /// <summary>
        /// 混合编码器序号
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// 混合编码器编码
        /// </summary>
        public string DeviceCode { get; set; }
        /// <summary>
        /// 混合编码器名称
        /// </summary>
        public string DeviceName { get; set; }
    }
    #endregion
}
