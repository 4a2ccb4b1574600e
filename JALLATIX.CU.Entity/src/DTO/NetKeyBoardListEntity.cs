using System;
using System.Collections.Generic;
using JALLATIX.CU.Entity.Enums.TVWall;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 键盘列表信息
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class NetKeyBoardListEntity
    {
        /// <summary>
        /// 通用键盘信息
        /// </summary>
        [XmlArray("NetKeyBoardList")]
        [XmlArrayItem("NetKeyBoard")]
        public List<KeyBoradInfoEntity> NetKeyBoardList { get; set; }
    }
}
