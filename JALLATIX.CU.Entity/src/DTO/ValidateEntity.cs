/*
 * Carries the fields needed to reach and log in to a device as a ValidateInfo XML element: domain
 * and server codes, protocol type, device IP, port, user name and password. All values are plain
 * strings with no parsing or checks, so a port such as "8000" stays text. Unlike the other
 * entities, it does not derive from EntityBase.
 */
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRootAttribute("ValidateInfo")]
    public class ValidateEntity
    {
        private string domainCode;
        private string serverCode;
        private string protocolType;
        private string ip;
        private string port;
        private string devUser;
        private string devPWD;
        [XmlElement("DomainCode")]
        public string DomainCode
        {
            get { return domainCode; }
            set { domainCode = value; }
        }
        [XmlElement("ServerCode")]
        public string ServerCode
        {
            get { return serverCode; }
            set { serverCode = value; }
        }

        [XmlElement("ProtocolType")]
        public string ProtocolType
        {
            get { return protocolType; }
            set { protocolType = value; }
        }

        /// <summary>
        /// The element is DevIP although the property is IP, so take XML names from the attributes,
        /// not from the property names.
        /// </summary>
        [XmlElement("DevIP")]
        public string IP
        {
            get { return ip; }
            set { ip = value; }
        }

        [XmlElement("DevPort")]
        public string Port
        {
            get { return port; }
            set { port = value; }
        }

        [XmlElement("DevUser")]
        public string DevUser
        {
            get { return devUser; }
            set { devUser = value; }
        }

        [XmlElement("DevPWD")]
        public string DevPWD
        {
            get { return devPWD; }
            set { devPWD = value; }
        }
    }
}
