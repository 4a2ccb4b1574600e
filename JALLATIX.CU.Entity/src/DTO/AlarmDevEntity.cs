/*
 * Holds one alarm device as an XML record named AlarmDevInfo and as one line of pipe-separated
 * cache text, and fits it into the DeviceBase device model. The base members DeviceCode, GroupID
 * and IsExDomain are routed onto DevCode, GroupCode and the "1"/"0" text IsExDomainString, which
 * are the members XML carries. GroupCode is derived from the stored SourceGroupID: for an
 * ex-domain device it is looked up through DeviceGroupEntity and kept in _exdomainGroupCode until
 * the next write. ToCacheContent writes six fields in a fixed order and Parse reads them back in
 * that same order. UpdateDeviceInfo copies changed fields from another instance and reports
 * whether any changed.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.DTO.Device;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("AlarmDevInfo")]
    [System.Serializable]
    public class AlarmDevEntity : DeviceBase, ICanCache
    {
        #region define

        /// <summary>
        /// Backing store for both the XML DevCode element and the inherited DeviceCode, so both
        /// names always show the same value.
        /// </summary>
        private string devCode;
        private string devName;
        private ChannelTypeEnum channelType;
        private DevEnum deviceType;
        private string parentDeviceCode;

        #endregion

        #region properties

        /// <summary>
        /// gcode
        /// </summary>
        [XmlIgnore]
        public string GroupCode
        {
            // An ex-domain device resolves its group code from SourceGroupID once and reuses it. A
            // null or empty lookup result is not kept, so the lookup runs again on the next read.
            // Other devices get SourceGroupID unchanged.
            get
            {
                if (IsExDomain)
                {
                    if (string.IsNullOrEmpty(_exdomainGroupCode))
                    {
                        _exdomainGroupCode = DeviceGroupEntity.GetExDomainGroupCode(SourceGroupID);
                    }

                    return _exdomainGroupCode;
                }
                else
                {
                    return SourceGroupID;
                }

            }
            // For an ex-domain device a single trailing '#' is removed before storing, so "G01#"
            // stores "G01"; null and "" are stored as given. Clearing the cached code makes the
            // next read look it up again. IsExDomain must already be set for the removal to apply,
            // because the branch is chosen at write time.
            set
            {
                if (IsExDomain)
                {
                    if (value != null
                        && value.Length > 0)
                    {
                        if (value[value.Length - 1] == '#')
                        {
                            SourceGroupID = value.Substring(0, value.Length - 1);
                        }
                        else
                        {
                            SourceGroupID = value;
                        }
                    }
                    else
                    {
                        SourceGroupID = value;
                    }

                    this._exdomainGroupCode = null;
                }
                else
                {
                    SourceGroupID = value;
                }

            }
        }

        /// <summary>
        /// devcode
        /// </summary>
        [XmlElement("DevCode")]
        public string DevCode
        {
            get
            {
                return this.devCode;
            }
            set
            {
                this.devCode = value;
            }
        }

        /// <summary>
        /// devname
        /// </summary>
        [XmlElement("DevName")]
        public string DevName
        {
            get
            {
                return this.devName;
            }
            set
            {
                this.devName = value;
            }
        }

        /// <summary>
        /// chanel tpye
        /// </summary>
        [XmlElement("ChannelType")]
        public ChannelTypeEnum ChannelType
        {
            get
            {
                return this.channelType;
            }
            set
            {
                this.channelType = value;
            }
        }

        /// <summary>
        /// Routes the base device code onto DevCode, so base logic such as DomainCode reads the
        /// value that came from the DevCode XML element.
        /// </summary>
        [XmlIgnore]
        override public string DeviceCode
        {
            get
            {
                return DevCode;
            }
            set
            {
                DevCode = value;
            }
        }

        /// <summary>
        /// Neither serialized nor written by ToCacheContent, so a device loaded from XML or from
        /// the cache keeps the default type until code sets it.
        /// </summary>
        [XmlIgnore]
        override public DevEnum DeviceType
        {
            get
            {
                return this.deviceType;
            }
            set
            {
                this.deviceType = value;
            }
        }

        /// <summary>
        /// Reads and writes through the base class pass through GroupCode and get the same
        /// ex-domain handling.
        /// </summary>
        [XmlIgnore]
        override public string GroupID
        {
            get
            {
                return GroupCode;
            }
            set
            {
                GroupCode = value;
            }
        }

        /// <summary>
        /// The raw group ID as carried in the GroupID element and the cache line. Both GroupCode
        /// setter branches end here, and the ex-domain lookup starts from this value.
        /// </summary>
        [XmlElement("GroupID")]
        public string SourceGroupID
        {
            get
            {
                return _sourceGroupID;
            }
            set
            {
               this._sourceGroupID = StringPool.Instance.GetString(value);
            }
        }

        [XmlElement("ParentCode")]
        public override string ParentDeviceCode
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

        private string _sourceGroupID;
        private string _exdomainGroupCode;
        /// <summary>
        /// Text form of the ex-domain flag. It is the only form that is serialized and cached.
        /// </summary>
        private string isExDomainString;

        [XmlElement(ElementName = "IsExDomian")]
        public string IsExDomainString 
        {
            get
            {
                return isExDomainString;
            }
            set { isExDomainString = StringPool.Instance.GetString(value); }
        }

        [XmlIgnore]
        override public bool IsExDomain
        {
            get
            {
                // Only the exact string "1" counts as ex-domain; null, "0", "true" or " 1" all
                // read as false.
                return IsExDomainString == "1";
            }
            set
            {
                // Stores the flag as text so it reaches XML and the cache. The isExDomain field of
                // the base class is left unused here.
                IsExDomainString = (value == true ? "1" : "0");
            }
        }
        #endregion

        /// <summary>
        /// 更新设备状态信息
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public override bool UpdateDeviceInfo(DeviceBase item)
        {
            // Returns false and changes nothing when item is null or is not an AlarmDevEntity.
            // DevCode, the group and the ex-domain flag are not compared or copied.
            AlarmDevEntity updateItem = item as AlarmDevEntity;
            if (updateItem == null) return false;

            bool isUpdated = false;
            if (this.ChannelType != updateItem.ChannelType)
            {
                isUpdated = true;
                this.ChannelType = updateItem.ChannelType;
            }
            if (this.ParentDeviceCode != updateItem.ParentDeviceCode)
            {
                isUpdated = true;
                this.ParentDeviceCode = updateItem.ParentDeviceCode;
            }
            if (this.DevName != updateItem.DevName)
            {
                isUpdated = true;
                this.DevName = updateItem.DevName;
            }
            if (this.ParentDeviceCode != updateItem.ParentDeviceCode)
            {
                isUpdated = true;
                this.ParentDeviceCode = updateItem.ParentDeviceCode;
            }
            return isUpdated;
        }

        /// <summary>
        /// Runtime-only flag. It is not in the XML and not in the cache line.
        /// </summary>
        private bool isExtenal;
        [XmlIgnore]
        public bool IsExtenal
        {
            get
            {
                return this.isExtenal;
            }
            set
            {
                this.isExtenal = value;
            }
        }

        /// <summary>
        /// 缓存对应的非表达内容；
        /// </summary>
        /// <returns></returns>
        public string ToCacheContent()
        {
            // Example: DevCode "A1", DevName "Door", ChannelType value 2, SourceGroupID "G1",
            // ParentDeviceCode "P1", not ex-domain gives "A1|Door|2|G1|P1|0" followed by a
            // newline. A null field appends nothing and leaves an empty slot. The raw
            // SourceGroupID is written, not the resolved GroupCode.
            StringBuilder sb = new StringBuilder();
            sb.Append(DevCode).Append('|');
            sb.Append(DevName).Append('|');
            sb.Append((int)ChannelType).Append('|');
            sb.Append(SourceGroupID).Append('|');
            sb.Append(ParentDeviceCode).Append('|');
            sb.AppendLine(IsExDomainString);

            return sb.ToString();
        }

        /// <summary>
        /// 解析文本内容为对象
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static AlarmDevEntity Parse(string line)
        {
            // Splitting on '|' means fields are read back by position, so this order must match
            // ToCacheContent.
            string[] parts = line.Split('|');
            // A line with fewer than six parts is logged and yields null. Parts beyond the sixth
            // are ignored.
            if (parts.Length < 6)
            {
                LogService.Debug(line);
                return null;
            }
            try
            {
                // A non-numeric channel type makes int.Parse throw, which is caught, logged and
                // turned into null. The enum cast accepts any integer, including values that are
                // not defined in ChannelTypeEnum.
                AlarmDevEntity dev = new AlarmDevEntity()
                {
                    DevCode = parts[0],
                    DevName = parts[1],
                    ChannelType = (ChannelTypeEnum)int.Parse(parts[2]),
                    SourceGroupID = parts[3],
                    ParentDeviceCode = parts[4]
                    ,
                    IsExDomainString = parts[5],
                };
                return dev;
            }
            catch (Exception)
            {
                LogService.Debug(line);
                return null;
            }
           
        }
    }
}
