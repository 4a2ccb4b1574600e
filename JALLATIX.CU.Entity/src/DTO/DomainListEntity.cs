/*
 * One domain entry of a recording request: a DomainCode element plus CameraList and GroupList
 * wrapper elements, each holding repeated CameraCode or GroupID children. It is used as the Domain
 * item inside the record plan allocation request.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot(ElementName = "DomainList")]
    public class DomainListEntity
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public DomainListEntity()
        {
            // Both lists start empty rather than null, so callers can add codes right after
            // construction.
            CameraCodeList = new List<string>();
            GroupIDList = new List<string>();
        }
        /// <summary>
        /// 域编码
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        /// <summary>
        /// 摄像机列表
        /// </summary>
        [XmlArray("CameraList")]
        [XmlArrayItem("CameraCode")]
        public List<string> CameraCodeList { get; set; }

        /// <summary>
        /// 组列表
        /// </summary>
        [XmlArray("GroupList")]
        [XmlArrayItem("GroupID")]
        public List<string> GroupIDList { get; set; }
    }
}
