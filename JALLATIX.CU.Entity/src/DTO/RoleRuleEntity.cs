using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 角色策略信息
    /// </summary>
    [Serializable]
    [XmlRoot("RoleRuleInfo")]
    public class RoleRuleEntity:EntityBase
    {
        /// <summary>
        /// 策略是否启用
        /// 1:启用；0：不启用
        /// </summary>
        [XmlElement("IsEnable")]
        public virtual string IsEnable { get; set; }
        /// <summary>
        /// 密码策略策略
        /// </summary>
        [XmlElement("PWDConsist")]
        public virtual PwdConsist PasswordConsist { get; set; }
        /// <summary>
        /// 账号首次强制修改
        /// 1:启用；0：不启用
        /// </summary>
        [XmlElement("ACCFirstModify")]
        public virtual string AcFirstModify { get; set; }
        /// <summary>
        /// 账号校验旧密码
        /// 1:启用；0：不启用
        /// </summary>
        [XmlElement("ACCCheckOldPWD")]
        public virtual string AcCheckOldpwd { get; set; }
        /// <summary>
        /// 密码与账号不匹配
        /// 1:启用；0：不启用
        /// </summary>
        [XmlElement("PWDAccountNotFit")]
        public virtual string PwdAccountNotfit { get; set; }
        /// <summary>
        /// 密码与账号倒序不匹配
        /// 1:启用；0：不启用
        /// </summary>
        [XmlElement("PWDAccountBackNotFit")]
        public virtual string PwdAccountbackNotfit { get; set; }
        /// <summary>
        /// 密码过期强制提示
        /// 1:启用；0：不启用
        /// </summary>
        [XmlElement("PWDExpireForceNotify")]
        public virtual string PWDExpireForceNotify { get; set; }
        /// <summary>
        /// 跨域账号校验密码
        /// 1:启用；0：不启用
        /// </summary>
        [XmlElement("DomainACCCheckPWD")]
        public virtual string DomainaccCheckPwd { get; set; }
        /// <summary>
        /// 密码最小长度
        /// </summary>
        [XmlElement("PWDMinLength")]
        public virtual int PwdMinLength { get; set; }
        /// <summary>
        /// 与旧密码字符不同个数
        /// </summary>
        [XmlElement("PWDDiferentNumber")]
        public virtual string PwdDiferentNumber { get; set; }
        /// <summary>
        /// 锁定账号错误次数
        /// </summary>
        [XmlElement("ACCLockNumber")]
        public virtual string AcLockNumber { get; set; }
        /// <summary>
        /// 密码错误统计间隔
        /// </summary>
        [XmlElement("ACCLockElapse")]
        public virtual string AcLockElapse { get; set; }
        /// <summary>
        /// 账号锁定保持时长
        /// </summary>
        [XmlElement("ACCLockInterval")]
        public virtual string ACCLockInterval { get; set; }

        /// <summary>
        /// 密码过期时间
        /// </summary>
        [XmlElement("PWDExpireTime")]
        public virtual int PWDExpireTime { get; set; }

        /// <summary>
        /// 密码过期提示时间
        /// </summary>
        [XmlElement("PWDExpireNotifyTime")]
        public virtual int PWDExpireNotifyTime { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        [XmlIgnore]
        public bool IsEnabled
        {
            // Read-only and marked XmlIgnore, so it is never written to or read from XML; it only
            // interprets the IsEnable string.
            get
            {
                // Only the exact string "1" counts as enabled; "0", null, an empty string or any
                // other value such as "true" or " 1" all read as disabled, so the server must send
                // "1" verbatim.
                return IsEnable == "1";
            }
        }
    }
}
