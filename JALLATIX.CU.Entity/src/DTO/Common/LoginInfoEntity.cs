using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Common
{
    /// <summary>
    /// 用户登录目录实体
    /// </summary>
    [Serializable]
    [XmlRoot("LoginInfo")]
    public class LoginInfoEntity
    {
        /// <summary>
        /// 登录ID
        /// </summary>
        [XmlElement(ElementName = "LoginID")]
        public string LoginID { get; set; }
    }
}
