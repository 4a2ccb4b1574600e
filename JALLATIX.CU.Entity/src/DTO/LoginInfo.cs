using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 登录信息。请求报文里只带 LoginID，其余字段为客户端本地所用，未赋值的字符串不会写入报文。
    /// </summary>
    [Serializable]
    [XmlRoot("LoginInfo")]
    public class LoginInfo
    {
        [XmlElement(ElementName = "LoginID")]
        public string LoginId { get; set; }

        public string UserId { get; set; }

        public string LoginName { get; set; }

        [XmlIgnore]
        public string LoginPassword { get; set; }

        public string LoginIp { get; set; }

        public string LoginPort { get; set; }

        public string DomainName { get; set; }

        public string PlatType { get; set; }

        [XmlIgnore]
        public LoginRole LoginType { get; set; }
    }
}
