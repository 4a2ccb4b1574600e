using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 操作权限组
    /// </summary>
    [Serializable]
    [XmlRoot("OPGroupInfo")]
    public class OpGroupEntity : EntityBase
    {
        [XmlElement("OPGroupName")]
        public virtual string OpGroupName { get; set; }

        /// <summary>
        /// 每个操作码一个'0'/'1'字符，第j位对应操作码j+1
        /// </summary>
        [XmlElement("OPInfo")]
        public virtual string OpList { get; set; }
    }
}
