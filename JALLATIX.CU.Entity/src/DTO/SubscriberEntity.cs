using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 订阅者信息
    /// </summary>
    [Serializable]
    public class SubscriberEntity
    {
        [XmlElement("Subscriber")]
        public SubscriberEnum Subscriber { get; set; }

        [XmlElement("SubscriberID")]
        public string SubscriberId { get; set; }

        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }
    }
}
