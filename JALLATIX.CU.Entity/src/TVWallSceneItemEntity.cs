using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 电视墙应用场景单元格实体
    /// </summary>
    [Serializable]
    [XmlRoot("SceneItem")]
    public class TVWallSceneItemEntity
    {
        #region public properties

        /// <summary>
        /// 单元格枚举
        /// </summary>
        [XmlElement("ChildPanelName")]
        public string ChildPanelName {get; set; }

        /// <summary>
        /// 序列ID
        /// </summary>
        [XmlElement("SequenceID")]
        public string SequenceID {get; set; }

        /// <summary>
        /// 序列Guid
        /// </summary>
        [XmlElement("SequenceGuid")]
        public string SequenceGuid {get; set; }

        /// <summary>
        /// 是否报警
        /// </summary>
        [XmlElement("IsAlarm")]
        public bool IsAlarm {get; set; }

        /// <summary>
        /// 单元格枚举
        /// </summary>
        [XmlElement("CellID")]
        public int CellID {get; set; }

        /// <summary>
        /// 场景项（单元格）视频类型
        /// 视频--摄像机视频
        /// 视频轮巡--视频轮巡号
        /// 窗口轮巡--窗口轮巡号
        /// 视频叠加--视频叠加号
        /// </summary>
        [XmlElement("SceneItemType")]
        public TVWallSceneItemType SceneItemType { get; set; }

        /// <summary>
        /// 窗格状态
        /// </summary>
        [XmlElement("PaneStatus")]
        public TVWallPaneStatus PaneStatus { get; set; }

        /// <summary>
        /// 相关联的浏览方式
        /// </summary>
        [XmlElement("SwitchBrowseType")]
        public TVWallBrowseType SwitchBrowseType {get; set; }

        /// <summary>
        /// 视频流ID
        /// </summary>
        [XmlElement("StreamID")]
        public int StreamID { get; set; }

        #endregion

        #region public methods

        /// <summary>
        /// 构造方法
        /// </summary>
        public TVWallSceneItemEntity()
        {
            // XmlSerializer runs this constructor before it reads elements. An item with no
            // StreamID element keeps -1 rather than the int default of 0. All other members keep
            // their type defaults.
            StreamID = -1;
        }

        #endregion

    }
}
