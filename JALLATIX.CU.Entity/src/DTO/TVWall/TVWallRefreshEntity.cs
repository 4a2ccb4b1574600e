/*
 * Reads a TV-wall refresh message under a Content root and gathers each WndInfo element inside
 * WndStatusList into a list of window status entries.
 */
using System;
using System.Collections.Generic;

namespace JALLATIX.CU.Entity.DTO.TVWall
{
    [Serializable]
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "Content")]
    public class TVWallRefreshEntity : EntityBase
    {
        /// <summary>
        /// 窗口状态信息的列表
        /// </summary>
        [System.Xml.Serialization.XmlArray("WndStatusList")] 
        [System.Xml.Serialization.XmlArrayItem("WndInfo")]
        public List<WndInfo> WndStatusList { get; set; }
    }
}
