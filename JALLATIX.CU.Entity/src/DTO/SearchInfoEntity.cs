/*
 * Carries device search criteria as XML: protocol, model, server, domain and the IP entries to
 * search.
 */
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>搜索条件</summary>
    [Serializable]
    [XmlRoot("SearchInfo")]
    public class SearchInfoEntity : PropertyChangedNotifier
    {
        private String serverCode;

        [XmlElement("ProtocolType")]
        public string ProtocolType { get; set; }
        [XmlElement("DevModelType")]
        public string DevModelType { get; set; }
        [XmlElement("ServerCode")]
        public string ServerCode
        {
            get
            {
                return serverCode;
            }
            set
            {
                // ServerCode is the only property here that calls NotifyPropertyChanged. The other
                // properties are auto-properties and raise no change notice when they are set.
                serverCode = value;
                NotifyPropertyChanged(() => ServerCode);
            }
        }
        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        /// <summary>
        /// The list is written as an IPList element with one IPInfo child for each entry.
        /// </summary>
        [XmlArray("IPList")]
        [XmlArrayItem("IPInfo")]
        public List<IPInfoEntity> IPList { get; set; }
    }
}
