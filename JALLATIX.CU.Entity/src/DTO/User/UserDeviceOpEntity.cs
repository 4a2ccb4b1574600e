/*
 * Represents one device or device-group entry in a user's device operation list, read from and
 * written to an XML "DevInfo" element. IsGroup is derived from IsTotalGroup, EqualsGroup matches
 * the entry against a DeviceGroupEntity, and CompareTo orders entries by device code and then
 * group code, so sorting places duplicates next to each other.
 */
using System;
using JALLATIX.CU.Entity.DTO;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.User
{
    /// <summary>
    /// 用户设备操作，由于视频密级，增加当前字段       
    /// </summary>
    [Serializable]
    [XmlRoot("DevInfo")]
    public class UserDeviceOpEntity : EntityBase, IComparable<UserDeviceOpEntity>
    {
        /// <summary>
        /// 设备所属设备域编码
        /// </summary>
        [XmlElement(ElementName = "DevGroupCode")]
        public virtual string DevGroupCode { get; set; }

        /// <summary>
        /// 设备是否为扩展设备
        /// </summary>
        [XmlElement(ElementName = "IsExDomain")]
        public virtual string IsExDomain { get; set; }
        /// <summary>
        /// 设备编码
        /// </summary>
        [XmlElement(ElementName = "DevCode")]
        public virtual string DevCode { get; set; }

        /// <summary>
        /// 所属域编域编码
        /// </summary>
        [XmlElement(ElementName = "DevDomainCode")]
        public virtual string DevDomainCode { get; set; }
        /// <summary>
        /// 是否为设备组
        /// </summary>
        [XmlElement(ElementName = "IsTotalGroup")]
        public virtual int IsTotalGroup { get; set; }

        /// <summary>
        /// 是否为设备组
        /// </summary>
        [XmlIgnore]
        public bool IsGroup 
        {
            get
            {
                // Only the value 1 counts as a group, so 0, 2 or any other value yields false.
                return IsTotalGroup == 1;
            }
        }

        /// <summary>
        /// 关联的设备编码
        /// </summary>
        [XmlIgnore]
        public string ParentDeviceCode { get; set; }

        public bool EqualsGroup(DeviceGroupEntity deviceGroupEntity)
        {
            // The string flag IsExDomain counts as true only when it is exactly "1"; null or any
            // other text compares as false against the group's boolean flag.
            return DevGroupCode == deviceGroupEntity.GroupCode &&
                DevDomainCode == deviceGroupEntity.DomainCode &&
                (IsExDomain == "1") == deviceGroupEntity.IsExDomain;
        }

        public int CompareTo(UserDeviceOpEntity other)
        {
            int res = string.Compare(DevCode, other.DevCode, false, System.Threading.Thread.CurrentThread.CurrentCulture);
            // The comparison is case-sensitive and uses the current thread's culture. For example,
            // if both DevCode values are "A" and the groups are "G1" and "G2", the result is
            // negative when this entry's IsExDomain is "0".
            if (res == 0)
            {
                // 共享设备，但是在当前域，与设备组中设备重复
                if (IsExDomain == "1")
                {
                    // This depends only on this entry's flag. An external-domain entry with the
                    // same DevCode is reported as equal whatever its group code.
                    return 0;
                }

                res = string.Compare(DevGroupCode, other.DevGroupCode, false, System.Threading.Thread.CurrentThread.CurrentCulture);
            }
            return res;
        }
    }
}
