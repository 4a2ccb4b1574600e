/*
 * Carries one user's ID, domain code, staff number, display name and login name as strings for XML
 * serialization, each mapped to a fixed element name. Items of this type fill the UserList of an
 * alarm linkage rule.
 */
using System;
using System.Xml.Serialization;


namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 用户实体
    /// </summary>
    [Serializable]
    public class NetUserEntity
    {
        /// <summary>
        /// The field names _id and _name differ from their element names UserID and UserName, which
        /// come from the XmlElement attributes, so renaming a field does not change the XML.
        /// </summary>
        private string _id;

        /// <summary>
        /// Id
        /// </summary>
        [XmlElement("UserID")]
        public string UserID
        {
            get
            {
                return _id;
            }
            set { _id = value; }
        }

        private string _userDomainCode;

        /// <summary>
        /// 领域
        /// </summary>
        [XmlElement("UserDomainCode")]
        public string UserDomainCode
        {
            get { return _userDomainCode; }
            set { _userDomainCode = value; }
        }


        private string _userNumber;

        /// <summary>
        /// 工号
        /// </summary>
        [XmlElement("UserNumber")]
        public string UserNumber
        {
            get { return _userNumber; }
            set { _userNumber = value; }
        }


        private string _name;

        /// <summary>
        /// 中文名
        /// </summary>
        [XmlElement("UserName")]
        public string UserName
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _loginName;

        /// <summary>
        /// 登陆名
        /// </summary>
        [XmlElement("LoginName")]
        public string LoginName
        {
            get { return _loginName; }
            set { _loginName = value; }
        }
    }
}
