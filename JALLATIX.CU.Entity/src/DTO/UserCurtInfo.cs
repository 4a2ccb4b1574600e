using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    ///  联动动作用户简要信息
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "UserInfo")]
    public class UserCurtInfo
    {
        /// <summary>
        /// 用户编码
        /// </summary>
        [XmlElement(ElementName = "UserID")]
        public String UserId { get; set; }

        /// <summary>
        /// 用户所属域编码
        /// </summary>
        [XmlElement(ElementName = "UserDomainCode")]
        public String UserDomainCode { get; set; }

        /// <summary>
        /// 用户名称（前端用、非联动规则xml属性）
        /// </summary>
        [XmlIgnore]
        public String UserName { get; set; }
    }
}
