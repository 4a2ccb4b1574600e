/*
 * Wraps a single login password for XML transfer, as a PWDInfo root with the value in a LoginPWD
 * element, stored and written exactly as set with no checks.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.User
{
    /// <summary>
    /// 密码信息Entity
    /// </summary>
    [Serializable]
    [XmlRootAttribute("PWDInfo")]
    public class PasswordInfoEntity : EntityBase
    {
        #region property
        /// <summary>
        /// 登录密码
        /// </summary>
        private string password;
        [XmlElement("LoginPWD")]
        public virtual string Password
        {
            get { return password; }
            set { password = value; }
        }
        #endregion
    }
}
