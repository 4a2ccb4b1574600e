/*
 * Provides the abstract base for devices. Subclasses supply the group ID, device code and device
 * type. The base keeps a link to the parent group, the parent device code and an ex-domain flag,
 * and derives a domain code from the device code. Every member is marked XmlIgnore, so subclasses
 * decide what reaches XML. UpdateDeviceInfo is the hook that subclasses override to merge changes
 * from another device of the same kind.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    public abstract class DeviceBase : EntityBase
    {
        #region define
        private string domainCode;
        private DeviceGroupEntity parent;
        private string parentDeviceCode;
        private bool isExDomain;
        #endregion

        #region properties
        /// <summary>
        /// 组编码
        /// </summary>
        [XmlIgnore]
        abstract public string GroupID
        {
            get;
            set;
        }

        /// <summary>
        /// 设备编号
        /// </summary>
        [XmlIgnore]
        abstract public string DeviceCode
        {
            get;
            set;
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        [XmlIgnore]
        abstract public JALLATIX.CU.Entity.Enums.DevEnum DeviceType
        {
            get;
            set;
        }

        /// <summary>
        /// 设备所属父域
        /// </summary>
        [XmlIgnore]
        virtual public DeviceGroupEntity Parent
        {
            get
            {
                return this.parent;
            }
            set
            {
                this.parent = value;
            }
        }

        /// <summary>
        /// 设备所属域标识
        /// </summary>
        [XmlIgnore]
        virtual public string DomainCode
        {
            // Takes the part after the last '#' in DeviceCode: "CAM01#D02" gives "D02", and
            // "a#b#c" gives "c". With no '#', the last value derived is returned, and that value
            // is null if none was ever derived. DeviceCode must not be null. The setter discards
            // its value.
            get
            {
                string []array = DeviceCode.Split('#');
                if (array.Length >= 2)
                {
                    this.domainCode = array[array.Length-1];
                }
                return this.domainCode;
            }
            set
            {
            }            
        }

        /// <summary>
        /// 设备所属cg编码
        /// </summary>
        [XmlIgnore]
        virtual public string ParentDeviceCode
        {
            get
            {
                return this.parentDeviceCode;
            }
            set
            {
                this.parentDeviceCode = value;
            }
        }

        [XmlIgnore]
        virtual public bool IsExDomain
        {
            get
            {
                return this.isExDomain;
            }
            set
            {
                this.isExDomain = value;
            }
        }
        #endregion

        /// <summary>
        /// By default reports true without copying anything, so any subclass that does not override
        /// it looks updated on every call.
        /// </summary>
        virtual public bool UpdateDeviceInfo(DeviceBase item) 
        {
            return true;
        }
    }
}
