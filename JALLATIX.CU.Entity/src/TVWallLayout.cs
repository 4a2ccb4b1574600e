using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    /// <summary>
    /// 电视墙布局实体
    /// </summary>
    [Serializable]
    [XmlRoot("Layout")]
    public class TVWallLayout
    {
        #region public properties

        /// <summary>
        /// 电视墙场景
        /// </summary>
        [XmlElement("TVSene")]
        public TVWallTVSceneEntity TVSene { get; set; }

        #endregion
    }
}
