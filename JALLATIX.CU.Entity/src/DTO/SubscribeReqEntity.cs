/*
 * Maps a Subscribe XML document for XmlSerializer: one SubscriberInfo element plus two wrapped
 * lists of SubscribeInfo entries, one to add and one to delete.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable, XmlRoot(ElementName="Subscribe")]
    public class SubscribeReqEntity
    {
        [XmlElement("SubscriberInfo")]
        public SubscriberEntity Subscriber { get; set; }

        /// <summary>
        /// Both lists use the same SubscribeInfo item name, so only the wrapper element tells
        /// additions from deletions.
        /// </summary>
        [XmlArrayItem("SubscribeInfo"), XmlArray("AddSubscribeList")]
        public List<SubscribeEntity> AddSubscribeList { get; set; }

        [XmlArrayItem("SubscribeInfo"), XmlArray("DelSubscribeList")]
        public List<SubscribeEntity> DelSubscribeList { get; set; }
    }
}
