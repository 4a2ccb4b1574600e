/*
 * Holds a list of camera codes for broadcasting. XmlSerializer reads and writes it under a Content
 * root, with each code as a CameraCode item inside a BroadcastList element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("Content")]
    public class BroadcastCameracodeListEntity
    {
        /// <summary>
        /// Starts null, and stays null after deserializing XML that has no BroadcastList element.
        /// </summary>
        private List<string> localCameracodeList;
        /// <summary>
        /// 广播镜头编号列表
        /// </summary>
        [XmlArray(ElementName = "BroadcastList")]
        [XmlArrayItem(ElementName = "CameraCode")]
        public List<string> LocalCameracodeList
        {
            get { return localCameracodeList; }
            set { localCameracodeList = value; }
        }
    }
}
