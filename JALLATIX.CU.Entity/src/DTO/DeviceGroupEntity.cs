using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 设备组。外域组编码的形式是本地组编码中的 "#" 换成 "#0#"（设备实体写入时反向换回）。
    /// </summary>
    [Serializable]
    [XmlRoot("GroupInfo")]
    public class DeviceGroupEntity : EntityBase
    {
        private const string ExDomainSeparator = "#0#";

        [XmlElement("GroupCode")]
        public string GroupCode { get; set; }

        [XmlElement("GroupName")]
        public string GroupName { get; set; }

        [XmlElement("ParentGroupCode")]
        public string ParentCode { get; set; }

        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        [XmlElement("IsExDomain")]
        public bool IsExDomain { get; set; }

        /// <summary>
        /// 所属域
        /// </summary>
        [XmlIgnore]
        public DomainEntity Domain { get; set; }

        /// <summary>
        /// 组编码是否为外域形式
        /// </summary>
        public static bool CheckIsExDomain(string groupCode)
        {
            return !string.IsNullOrEmpty(groupCode) && groupCode.Contains(ExDomainSeparator);
        }

        /// <summary>
        /// 本地保存的组编码转成外域形式，例如 "A#B" 得 "A#0#B"
        /// </summary>
        public static string GetExDomainGroupCode(string groupCode)
        {
            if (string.IsNullOrEmpty(groupCode) || CheckIsExDomain(groupCode))
            {
                return groupCode;
            }
            return groupCode.Replace("#", ExDomainSeparator);
        }
    }
}
