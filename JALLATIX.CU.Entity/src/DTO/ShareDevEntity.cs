/*
 * XML-serializable record for one node of a shared device tree, written under the root element
 * ShareDevInfo. It can be a device or a group, and each stored property maps to one XML element.
 * GroupID, DeviceCode and ConnctionCode are XmlIgnore aliases that read and write ParentID,
 * LocalDevCode and DeviceID, so each value appears in the XML only once, under its underlying
 * element. Parent and Children link nodes into an in-memory tree that is never serialized.
 * ToShareEntity makes a reduced copy, and HasMultiParent inspects a comma-separated ParentID.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 设备实体信息
    /// </summary>
    [Serializable]
    [XmlRoot("ShareDevInfo")]
    public class ShareDevEntity : DeviceBase
    {
        /// <summary>
        /// Because this is a const, its value is copied into calling assemblies when they are
        /// built, so changing it needs those callers rebuilt.
        /// </summary>
        public const int MaxCameraImportCount = 5120;

        private string originDevCode;
        /// <summary>
        /// 原始设备编码，需要保留，用于传输至外域时
        /// </summary>
        [XmlElement("OriginDevCode")]
        public virtual string OriginDevCode
        {
            get { return originDevCode; }
            set { originDevCode = value; }
        }

        /// <summary>
        /// Backing field for the override of the base DeviceType, so the type is stored on this
        /// class and serialized as the DeviceType element.
        /// </summary>
        private DevEnum deviceType;
        /// <summary>
        /// 设备类型
        /// </summary>
        [XmlElement("DeviceType")]
        public override DevEnum DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        private string deviceID;
        /// <summary>
        /// 设备ID
        /// </summary>
        [XmlElement("DeviceID")]
        public virtual string DeviceID
        {
            get { return deviceID; }
            set { deviceID = value; }
        }

        private string parentID;
        /// <summary>
        /// 父级ID(父ID) 
        /// </summary>
        [XmlElement("ParentID")]
        public virtual string ParentID
        {
            get { return parentID; }
            set { parentID = value; }
        }

        /// <summary>
        /// This field is serialized under the element name GroupID, while the GroupID property
        /// below reads ParentID instead.
        /// </summary>
        private string parentGroupID;
        /// <summary>
        /// 电子地图ID或者设备组ID
        /// </summary>
        [XmlElement(ElementName="GroupID")]
        public virtual string ParentGroupID
        {
            get { return parentGroupID; }
            set { parentGroupID = value; }
        }

        /// <summary>
        /// Nullable so that null can mean the online state is not set; ShouldSerializeIsOnline then
        /// drops the element from the XML.
        /// </summary>
        private OnlineStatueType? isOnline;
        /// <summary>
        /// 设备是否在线
        /// </summary>
        [XmlElement(ElementName="IsOnline")]
        public virtual OnlineStatueType? IsOnline
        {
            get { return isOnline; }
            set { isOnline = value; }
        }

        /// <summary>
        /// 是否为设备
        /// </summary>
        [XmlIgnore]
        public bool IsDevice
        {
            get
            {
                // Any DeviceType other than Group counts as a device, including the enum's default
                // value on a freshly constructed entity.
                return DeviceType != DevEnum.Group;
            }
        }

        private string name;
        /// <summary>
        /// 设备名称
        /// </summary>
        [XmlElement("Name")]
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string mainDevName;
        /// <summary>
        /// 所属设备名称
        /// </summary>
        [XmlElement("MainDevName")]
        public virtual string MainDevName
        {
            get { return mainDevName; }
            set { mainDevName = value; }
        }

        private string manufacture;
        /// <summary>
        /// 厂商
        /// </summary>
        [XmlElement("Manufacture")]
        public string Manufacture
        {
            get { return manufacture; }
            set { manufacture = value; }
        }

        private string model;
        /// <summary>
        /// 设备型号
        /// </summary>
        [XmlElement("Model")]
        public virtual string Model
        {
            get { return model; }
            set { model = value; }
        }

        private string address;
        /// <summary>
        /// IP地址
        /// </summary>
        [XmlElement("Address")]
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        private string parental;
        /// <summary>
        /// 设备是否有子节点，1有，0没有，不能为空
        /// </summary>
        [XmlElement("Parental")]
        public virtual string Parental
        {
            get { return parental; }
            set { parental = value; }
        }

        private string status;
        /// <summary>
        /// 报警状态有无：
        /// ON.其他特殊状态有无：有/无/有；
        /// 设备工作状态（待定）
        /// （一位数字）0正常工作 1开始启动 2正在关闭工作 3异常关闭工作 4关闭工作
        /// 表示为：
        /// 报警状态：[ON/OFF]，当工作状态为正常工作时，可选则任意的报警状态值
        /// 工作状态：[(1）0]
        /// </summary>
        [XmlElement("Status")]
        public virtual string Status
        {
            get { return status; }
            set { status = value; }
        }

        private string longitude;
        /// <summary>
        /// 经度
        /// </summary>
        [XmlElement("Longitude")]
        public virtual string Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        private string latitude;
        /// <summary>
        /// 纬度
        /// </summary>
        [XmlElement("Latitude")]
        public virtual string Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        private JALLATIX.CU.Entity.Enums.IsGuardEnum isGuard;
        /// <summary>
        /// 是否为布防状态 （1:未设防 2:设防）
        /// </summary>
        [XmlElement("IsGuard")]
        public virtual IsGuardEnum IsGuard
        {
            get { return isGuard; }
            set { isGuard = value; }
        }

        private string localDevCode;
        /// <summary>
        /// 本局设备编码
        /// </summary>
        [XmlElement("LocalDevCode")]
        public virtual string LocalDevCode
        {
            get { return localDevCode; }
            set { localDevCode = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the serializer from following the parent link back up the tree, where
        /// Parent and Children refer to each other.
        /// </summary>
        private ShareDevEntity parent;
        /// <summary>
        /// 设备父节点
        /// </summary>
        [XmlIgnore]
        public ShareDevEntity Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        [XmlIgnore]
        public List<ShareDevEntity> Children
        {
            // The list is created on first read, so the getter never returns null. There is no
            // setter, so callers fill the tree by adding to the returned list.
            get { if (children == null) { children = new List<ShareDevEntity>(); } return children; }
        }

        private List<ShareDevEntity> children;
        

        private CameraType camType;
        /// <summary>
        /// 摄像头类型
        /// </summary>
        [XmlElement("CameraType")]
        public virtual CameraType CamType
        {
            get { return camType; }
            set { camType = value; }
        }


        private TransProtocolType transProtocol;
        /// <summary>
        /// 传输协议
        /// </summary>
        [XmlElement("TransProtocol")]
        public TransProtocolType TransProtocol
        {
            get { return transProtocol; }
            set { transProtocol = value; }
        }


        /// <summary>
        /// Alias of ParentID, not of ParentGroupID, even though ParentGroupID is the one written as
        /// the GroupID element.
        /// </summary>
        [XmlIgnore]
        public override string GroupID
        {
            get
            {
                return ParentID;
            }
            set
            {
                ParentID = value;
            }
        }

        [XmlIgnore]
        public override string DeviceCode
        {
            get
            {
                // Reads and writes LocalDevCode, so setting DeviceCode changes the LocalDevCode
                // element that gets serialized.
                return LocalDevCode;
            }
            set
            {
                LocalDevCode = value;
            }
        }

        [XmlIgnore]
        public string ConnctionCode
        {
            get
            {
                // Same storage as DeviceID; XmlIgnore stops the value from being written twice.
                return DeviceID;
            }
            set
            {
                DeviceID = value;
            }
        }

        /// <summary>
        /// Held only in memory, because XmlIgnore keeps it out of the XML.
        /// </summary>
        private string exDomainCode;
        /// <summary>
        /// 外部域标识
        /// </summary>
        [XmlIgnore]
        public string ExDomainCode
        {
            get { return exDomainCode; }
            set { exDomainCode = value; }
        }

        /// <summary>
        /// 返回是否应当序列化IsOnline属性
        /// </summary>
        /// <returns></returns>
        public virtual bool ShouldSerializeIsOnline()
        {
            // XmlSerializer calls a method named ShouldSerialize plus the property name; returning
            // false here leaves the IsOnline element out when the value is null.
            return IsOnline.HasValue;
        }

        public ShareDevEntity ToShareEntity()
        {
            // Copies only five values into a new instance. The DeviceCode assignment lands in
            // LocalDevCode. Parent, children, status, location and the other fields are left at
            // their defaults, and the copy's Children starts as a new empty list on first access.
            return new ShareDevEntity
            {
                DeviceCode = this.DeviceCode,
                DeviceID = this.DeviceID,
                DeviceType = this.DeviceType,
                ParentID = this.ParentID,
                Name = this.Name
            };
        }

        public bool HasMultiParent()
        {
            // A null or empty ParentID means no parent at all, so it returns false before IndexOf
            // can be called on null.
            if (string.IsNullOrEmpty(this.ParentID))
            {
                return false;
            }
            int index = this.ParentID.IndexOf(',');
            // The first comma must be past position 0 and followed by at least two characters.
            // "A,BC" gives index 1 and 1 < 4 - 2, so true. "A,B" gives 1 < 1, so false. ",AB"
            // gives index 0, so false. With no comma the index is -1, so false.
            if (index > 0 && index < this.ParentID.Length - 2)
            {
                return true;
            }
            return false;
        }
    }
}
