using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    /// <summary>
    /// 用户查看的电视墙列表
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "Content")]
    public class TVWallUserList:EntityBase
    {
        /// <summary>
        /// 电视墙用户信息
        /// </summary>
        [XmlElement("TVUWall")]
        public TVUWall TVUWallInfo { get; set; }
    }

    /// <summary>
    /// TVWall
    /// </summary>
  [XmlRoot(ElementName = "TVUWall")]
    public class TVUWall : EntityBase
    {
        /// <summary>
        /// 电视墙ID
        /// </summary>
        [XmlElement("TvWallID")]
        public int TvWallID { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        [XmlArrayItem("LoginName")]
        [XmlArray("UserList")]
        public List<string> UserList { get; set; }
    }

}
