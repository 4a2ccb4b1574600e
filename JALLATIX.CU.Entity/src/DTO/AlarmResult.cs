/*
 * Alarm record that is read from and written to XML. Only the properties with XmlElement
 * attributes take part, under the element names given. The XmlIgnore properties hold confirmation
 * flags and device, capture and display data, and they are set directly rather than read from XML.
 * AlarmStatus is stored as an enum but exposed as a string, and its getter derives a confirmation
 * state from HasConfirm and NeedConfirm while the stored state is still NotConfirm.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Incoming XML must match the XmlElement names, such as AlarmLogID for AlarmId, not the
    /// property names.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "AlarmResult")]
    public class AlarmResult
    {
        [XmlElement(ElementName = "AlarmLogID")]
        public string AlarmId { get; set; }

        [XmlElement(ElementName = "AlarmHappenTime")]
        public DateTime? AlarmHappenTime { get; set; }

        [XmlElement(ElementName = "AlarmSrcType")]
        public string AlarmSrcType { get; set; }


        [XmlElement(ElementName = "AlarmSrcCode")]
        public string AlarmSrcCode { get; set; }

        [XmlElement(ElementName = "AlarmSrcName")]
        public string AlarmSrcName { get; set; }

        [XmlElement(ElementName = "AlarmName")]
        public string AlarmName { get; set; }

        [XmlElement(ElementName = "AlarmLevelID")]
        public string AlarmLevelId { get; set; }

        /// <summary>
        /// XmlSerializer and other callers both go through this string. On write it emits the enum
        /// member name, such as "WaitForConfirm", not the XmlEnum digits, because ToString ignores
        /// those attributes.
        /// </summary>
        [XmlElement(ElementName = "AlarmStatus")]
        public string AlarmStatus
        {
            get
            {
                // Derivation runs only while the stored state is NotConfirm; any other state set
                // through the setter is returned as is.
                if (alarmStatus == AlarmStatusEnum.NotConfirm)
                {
                    // Example: HasConfirm 1 with NeedConfirm 1 gives WaitForConfirm, HasConfirm 1
                    // with NeedConfirm 0 gives HasConfirm, and HasConfirm 0 leaves NotConfirm.
                    if (HasConfirm == (int)ExistsRecordEnum.Exists)
                    {
                        // The result is written back to the field, so reading the property changes
                        // state. After one such read, later changes to HasConfirm or NeedConfirm
                        // no longer affect it.
                        alarmStatus = NeedConfirm == (int)ExistsRecordEnum.Exists ? AlarmStatusEnum.WaitForConfirm : AlarmStatusEnum.HasConfirm;
                    }
                }
                return alarmStatus.ToString();
            }
            set
            {
                // Enum.TryParse accepts a case-sensitive member name or a number string, so both
                // "HasConfirm" and "2" give HasConfirm. On failure the field becomes 0,
                // NotConfirm, and no error is raised.
                Enum.TryParse(value, out alarmStatus);
            }
        }

        /// <summary>
        /// Starts at 0, NotConfirm, so a new instance derives its state from the flags on the first
        /// read.
        /// </summary>
        private AlarmStatusEnum alarmStatus;

        [XmlElement(ElementName = "AlarmLogDomainCode")]
        public string AlarmLogDomainCode { get; set; }

        /// <summary>
        /// HasConfirm and NeedConfirm are not in the XML, so they must be set before AlarmStatus is
        /// first read if the derived state is to reflect them.
        /// </summary>
        [XmlIgnore]
        public int HasConfirm { get; set; }

        /// <summary>
        /// True exactly when HasConfirm is 1; any other number, including 2, counts as not
        /// confirmed.
        /// </summary>
        [XmlIgnore]
        public bool Confirmed { get { return HasConfirm == 1; } }

        [XmlIgnore]
        public int NeedConfirm { get; set; }

        [XmlIgnore]
        public string ConfirmUser { get; set; }

        [XmlIgnore]
        public int HasOff { get; set; }

        [XmlIgnore]
        public string OffUser { get; set; }

        [XmlIgnore]
        public int HasExists { get; set; }

        [XmlIgnore]
        public string Recorder { get; set; }

        [XmlIgnore]
        public string FaultCode { get; set; }

        [XmlIgnore]
        public DeviceTreeInfo DeviceTreeInfo { get; set; }

        [XmlIgnore]
        public List<CameraCaptureInfo> CapturePicList { get; set; }

        [XmlIgnore]
        public List<AlarmCamera> AlarmCameraList { get; set; }

        /// <summary>
        /// 报警图标名称
        /// </summary>
        [XmlIgnore]
        public string AlarmPicName { get; set; }

        /// <summary>
        /// 显示的报警信息
        /// </summary>
        [XmlIgnore]
        public string AlarmContent { get; set; }

        /// <summary>
        /// 报警源图标
        /// </summary>
        [XmlIgnore]
        public string AlarmPicImage { get; set; }

        /// <summary>
        /// 设备综合安防报警报警详情除去check_id内容
        /// </summary>
        [XmlIgnore]
        public string AlarmContent_DEVCheckId { get; set; }
        /// <summary>
        /// 报警对象摄像机
        /// </summary>
        [XmlIgnore]
        public string DevCode { get; set; }

        /// <summary>
        /// 报警是否已打开
        /// </summary>
        [XmlIgnore]
        public int AlarmSrcDeviceStatus { get; set; }

        /// <summary>
        /// 设备的名称
        /// </summary>
        [XmlIgnore]
        public string AlarmSrcDeviceName { get; set; }

        /// <summary>
        /// 设备所属的区域编码
        /// </summary>
        [XmlIgnore]
        public string AlarmSrcDeviceDomainCode { get; set; }

        /// <summary>
        /// 设备所属的区域名称
        /// </summary>
        [XmlIgnore]
        public string AlarmSrcDeviceDomanName { get; set; }

        /// <summary>
        /// 对应告警产生的抓怕的ID列表
        /// </summary>
        [XmlIgnore]
        public List<string> InternalCaptureList { get; set; }

        /// <summary>
        /// 综合安防场景预案名称
        /// </summary>
        [XmlIgnore]
        public string CheckIDName { get; set; }

        /// <summary>
        /// 综合安防场景检查点状态
        /// </summary>
        [XmlIgnore]
        public string CheckIDPointStatus { get; set; }

        /// <summary>
        /// 综合安防场景检查点超时时间
        /// </summary>
        [XmlIgnore]
        public string CheckIDPointTimeout { get; set; }

        /// <summary>
        /// 综合安防场景检查点超时状态
        /// </summary>
        [XmlIgnore]
        public string CheckIDPointTimeoutStatus { get; set; }

        /// <summary>
        /// 综合安防场景检查点与超时名称拼接
        /// </summary>
        [XmlIgnore]
        public string CheckIDPointTimeoutName { get; set; }

        /// <summary>
        /// 综合安防场景检查点设置超时时间名称
        /// </summary>
        [XmlIgnore]
        public string SetCheckPointTimeoutName { get; set; }

        /// <summary>
        /// 综合安防场景检查点和设置超时时间名称拼接
        /// </summary>
        [XmlIgnore]
        public string CheckPointTimeoutSetCheckPointName { get; set; }

        /// <summary>
        /// 报警描述
        /// 默认情况下Message==AlarmContent
        /// 只有AlarmTokenId=="1000001"时，Message=名称+异常状态
        /// </summary>
        [XmlIgnore]
        public string Message { get; set; }

        [XmlIgnore]
        public string AlarmTokenId { get; set; }

        [XmlIgnore]
        public string AlarmLevelName { get; set; }

        [XmlIgnore]
        public string AlarmLevelColor { get; set; }

        [XmlIgnore]
        public string AlarmLevelNameEn { get; set; }
        [XmlIgnore]
        public string RuleName { get; set; }

        [XmlIgnore]
        public string ReserveParam1 { get; set; }

        [XmlIgnore]
        public MAUAlarmEnum MAUAlarmEnum { get; set; }

        [XmlIgnore]
        public string MAUAlarmID { get; set; }

        /// <summary>
        /// Holds None, value 0, until assigned.
        /// </summary>
        [XmlIgnore]
        public AlarmConfirmTypeEnum AlarmConfirmType { get; set; }
    }

    /// <summary>
    /// XmlEnum texts "0" to "4" match the implicit values 0 to 4, so the XML digit, an int cast and
    /// Enum.TryParse of that digit all agree. Keep the member order when adding values.
    /// </summary>
    public enum AlarmStatusEnum
    {
        ///不需要确认或未确认
        [XmlEnum("0")]
        NotConfirm,
        [XmlEnum("1")]
        WaitForConfirm,
        //已经确认了
        [XmlEnum("2")]
        HasConfirm,

        [XmlEnum("3")]
        Revoke,
        //长期布控 告警自动重置
        [XmlEnum("4")]
        ResetAlarm
    }
}
