using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 锁定云台的用户
    /// </summary>
    [Serializable]
    [XmlRoot("LockUserInfo")]
    public class PTZLockUserInfoEntity
    {
        [XmlElement("LoginIP")]
        public string LoginIP { get; set; }

        [XmlElement("UserName")]
        public string UserName { get; set; }

        /// <summary>距自动解锁的剩余时间</summary>
        [XmlElement("ReleaseTimeRemain")]
        public string ReleaseTimeRemain { get; set; }
    }
}
