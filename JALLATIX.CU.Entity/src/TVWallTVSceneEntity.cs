using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 电视墙应用场景实体
    /// </summary>
    [Serializable]
    [XmlRoot("TVScene")]
    public class TVWallTVSceneEntity
    {
        #region public properties

        /// <summary>
        /// 场景浏览方式
        /// </summary>
        [XmlElement("BrowseType")]
        public TVWallBrowseType BrowseType { get; set; }

        /// <summary>
        /// 应用场景ID
        /// </summary>
        [XmlElement("ID")]
        public int ID { get; set; }

        /// <summary>
        /// 场景名称
        /// </summary>
        [XmlElement("SceName")]
        public string Name { get; set; }

        /// <summary>
        /// 场景项集合
        /// </summary>
        [XmlArray("SceneItemList")]
        [XmlArrayItem("SceneItem")]
        public List<TVWallSceneItemEntity> SceneItemList { get; set; }

        /// <summary>
        /// 电视墙ID
        /// </summary>
        [XmlElement("TVWallID")]
        public int TVWallID { get; set; }


        /// <summary>
        /// 场景项直播Count
        /// </summary>
        [XmlElement("LiveCount")]
        public int LiveCount { get; set; }

        /// <summary>
        /// 场景项轮询Count
        /// </summary>
        [XmlElement("SwitchCount")]
        public int SwitchCount { get; set; }

        /// <summary>
        /// 场景项报警Count
        /// </summary>
        [XmlElement("AlarmCount")]
        public int AlarmCount { get; set; }

        #endregion
    }
}
