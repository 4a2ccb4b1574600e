/*
 * Describes the XML Content element of an alarm reply, which holds a result code string and a list
 * of node code entries, both read and written by XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 报警内容Entity
    /// </summary>
    [Serializable]
    [XmlRootAttribute("Content")]
    public class AlarmDetailInfoListContentEntity
    {
        /// <summary>
        /// 请求应答编码
        /// </summary>
        private string _sResultCode;
        [XmlElement("ResultCode")]
        public string ResultCode
        {
            get { return _sResultCode; }
            set { _sResultCode = value; }
        }

        /// <summary>
        /// 域节点编码列表
        /// </summary>
        private List<NodeCodeInfoEntity> _sNodCodeList;
        /// <summary>
        /// Each entry is written as a NodeCodeInfo element inside NodeCodeList; the field has no
        /// initializer, so the list is null until assigned.
        /// </summary>
        [XmlArray("NodeCodeList")]
        [XmlArrayItem("NodeCodeInfo")]
        public List<NodeCodeInfoEntity> NodeCodeList
        {
            get { return _sNodCodeList; }
            set { _sNodCodeList = value; }
        }
    }
}
