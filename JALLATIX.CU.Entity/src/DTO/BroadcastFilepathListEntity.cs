/*
 * Holds a list of local file names for broadcasting. XmlSerializer reads and writes it under a
 * Content root, with each name as a FileName item inside a BroadcastFileList element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("Content")]
    public class BroadcastFilepathListEntity
    {
        /// <summary>
        /// Starts null, and stays null when the XML has no BroadcastFileList, so callers must check
        /// before iterating.
        /// </summary>
        private List<string> localBroadcastFileList;
        /// <summary>
        /// 本地文件列表
        /// </summary>
        [XmlArrayItem(ElementName = "FileName")]
        [XmlArray(ElementName = "BroadcastFileList")]
        public List<string> LocalBroadcastFileList
        {
            get { return localBroadcastFileList; }
            set { localBroadcastFileList = value; }
        }
    }
}
