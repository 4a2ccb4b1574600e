/*
 * Describes a recorded video segment and a lock placed on a recording, both read from and written
 * to XML through the element names on their properties. While a record is read, the RecordType
 * setter derives RecordTypeInfo from flag characters in the type string. Times arrive as text and
 * are parsed only when a derived property is read. ToRecordInfo copies the fields, the parsed
 * times and the derived type into a RecordInfo. In the lock class, LockTime uses the compact date
 * format, while the start and end times are counts of seconds that are turned into local times and
 * display strings. Equality in both classes compares a chosen subset of fields.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 录像文件信息.
    /// </summary>
    [Serializable]
    [XmlRoot("RecordDataInfo")]
    public class RecordDataInfoEntity
    {
        /// <summary>
        /// 录像存放方式.
        /// </summary>
        [XmlElement(ElementName = "RecordMethod")]
        public StorageType RecordMethod { get; set; }

        /// <summary>
        /// NVR域号.
        /// </summary>
        [XmlElement(ElementName = "NVRCode")]
        public string NvrCode { get; set; }

        /// <summary>
        /// MBU域号.
        /// </summary>
        [XmlElement(ElementName = "MBUDomain")]
        public string MbuDomain { get; set; }

        /// <summary>
        /// 录像类型：
        /// 位0：手动录像指示（低---高），
        /// 位1：计划录像指示（低---高），
        /// 位2：报警录像指示（低---高），
        /// 位3：回放录像指示（低---高）.
        /// </summary>
        private string recordType;

        /// <summary>
        /// 录像类型：
        /// 位0：手动录像指示（低---高），
        /// 位1：计划录像指示（低---高），
        /// 位2：报警录像指示（低---高），
        /// 位3：回放录像指示（低---高）.
        /// </summary>
        [XmlElement(ElementName = "RecordType")]
        public string RecordType
        {
            get
            {
                return recordType;
            }

            set
            {
                recordType = value;
                // The three checks run in this order, and a later match overwrites an earlier one,
                // so plan wins over manual and manual wins over alarm. For "0110", index 2 first
                // sets AlarmRecord and index 1 then replaces it with PlanRecord. If none of the
                // first three characters is '1', RecordTypeInfo keeps whatever value it had. Index
                // 2 is read first, so the value needs at least three characters.
                if (RecordType[2] == '1')
                {
                    RecordTypeInfo = Enums.RecordType.AlarmRecord;
                }

                if (RecordType[0] == '1')
                {
                    RecordTypeInfo = Enums.RecordType.ManualRecord;
                }

                if (RecordType[1] == '1')
                {
                    RecordTypeInfo = Enums.RecordType.PlanRecord;
                }
            }
        }

        /// <summary>
        /// 报警类型：
        /// 位0：有限的存储空间预警（低---高），
        /// 位1：输入报警（低---高），
        /// 位2：卡号，
        /// 位3：Blank（低---高）.
        /// </summary>
        [XmlElement(ElementName = "AlarmType")]
        public string AlarmType { get; set; }

        /// <summary>
        /// 开始时间.
        /// </summary>
        [XmlElement(ElementName = "StartTime")]
        public string StartTime { get; set; }

        /// <summary>
        /// 结束时间.
        /// </summary>
        [XmlElement(ElementName = "EndTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// 是否包含全部信息.
        /// </summary>
        [XmlElement(ElementName = "IsFullRecord")]
        public string IsFullRecord { get; set; }

        /// <summary>
        /// 录像书签.
        /// </summary>
        [XmlElement(ElementName = "RecordBookmark")]
        public BookmarkEntity RecordBookmark { get; set; }

        /// <summary>
        /// 录像锁定信息.
        /// </summary>
        [XmlElement(ElementName = "LockInfo")]
        public RecordLockInfoEntity LockInfo { get; set; }

        /// <summary>
        /// 录像预置位信息.
        /// </summary>
        [XmlElement(ElementName = "PresetInfo")]
        public RecordPresetInfoEntity PresetInfo { get; set; }

        /// <summary>
        /// 文件名.
        /// </summary>
        [XmlElement(ElementName = "FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// 录像类型.
        /// </summary>
        public Enums.RecordType RecordTypeInfo { get; set; }

        /// <summary>
        /// 开始时间(UTC).
        /// </summary>
        public DateTime StartTimeUTC
        {
            get
            {
                // Expects exactly fourteen digits in the yyyyMMddHHmmss pattern. Other text throws
                // FormatException, and a null StartTime throws. The parsed value is returned as it
                // stands, with an Unspecified kind and no offset applied.
                return DateTime.ParseExact(StartTime,
                                         "yyyyMMddHHmmss",
                                         Thread.CurrentThread.CurrentCulture);
            }
        }

        /// <summary>
        /// 结束时间(UTC).
        /// </summary>
        public DateTime EndTimeUTC
        {
            get
            {
                // Parsed the same way as StartTimeUTC, with the same format and failure behaviour.
                return DateTime.ParseExact(EndTime,
                                         "yyyyMMddHHmmss",
                                         Thread.CurrentThread.CurrentCulture);
            }
        }

        /// <summary>
        /// 摄像机信息.
        /// </summary>
        public RecordCameraEntity CameraInfo { get; set; }

        /// <summary>
        /// 判断是否相等.
        /// </summary>
        /// <param name="obj">传入对象.</param>
        /// <returns>是否一致.</returns>
        public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            RecordDataInfoEntity o = obj as RecordDataInfoEntity;
            if (o == null)
                return false;

            // Identity rests on camera, time range, NVR and MBU codes, type string and storage
            // method. AlarmType, FileName, IsFullRecord, LockInfo and PresetInfo play no part.
            // Camera comparison is delegated to CameraInfo.Equals.
            var res = CameraInfo.Equals(o.CameraInfo)
                      && StartTime == o.StartTime
                      && EndTime == o.EndTime
                      && NvrCode == o.NvrCode
                      && MbuDomain == o.MbuDomain
                      && RecordType == o.RecordType
                      && RecordMethod == o.RecordMethod;

            // The bookmark counts only for its presence or, when both sides have one, its own
            // Equals. Exactly one missing makes the records unequal, and both missing leaves the
            // result to the other fields.
            if ((RecordBookmark == null && o.RecordBookmark != null)
                || (RecordBookmark != null && o.RecordBookmark == null))
                return false;

            if (RecordBookmark != null && o.RecordBookmark != null)
                return res && RecordBookmark.Equals(o.RecordBookmark);

            return res;
        }

        /// <summary>
        /// 重写hash.
        /// </summary>
        /// <returns>hash code.</returns>
        public override int GetHashCode()
        {
            try
            {
                // The bookmark is left out, which keeps equal records hashing equally. If any part
                // throws, for example on a null CameraInfo, the result falls back to the
                // reference-based hash.
                return CameraInfo.GetHashCode()
                       ^ (StartTime == null ? 0 : StartTime.GetHashCode())
                       ^ (EndTime == null ? 0 : EndTime.GetHashCode())
                       ^ (NvrCode == null ? 0 : NvrCode.GetHashCode())
                       ^ (MbuDomain == null ? 0 : MbuDomain.GetHashCode())
                       ^ (RecordType == null ? 0 : RecordType.GetHashCode())
                       ^ RecordMethod.GetHashCode();
            }
            catch (Exception)
            {
                return base.GetHashCode();
            }
        }

        /// <summary>
        /// ToString方法.
        /// </summary>
        /// <returns>输出录像信息摘要.</returns>
        public override string ToString()
        {
            // Builds a semicolon-terminated key:value summary, for example
            // "CameraCode:…;StartTime:…;". It reads CameraInfo.CameraCode, so CameraInfo must be
            // set.
            var sber = new System.Text.StringBuilder();

            sber.Append("CameraCode:").Append(CameraInfo.CameraCode).Append(";");
            sber.Append("StartTime:").Append(StartTime).Append(";");
            sber.Append("EndTime:").Append(EndTime).Append(";");
            sber.Append("RecordType:").Append(RecordType).Append(";");
            sber.Append("RecordMethod:").Append(RecordMethod).Append(";");
            sber.Append("AlarmType:").Append(AlarmType).Append(";");

            return sber.ToString();
        }

        /// <summary>
        /// 引用录像检索结果中的时间转换为UTC时间.
        /// </summary>
        /// <returns>录像信息.</returns>
        public RecordInfo ToRecordInfo()
        {
            // RecordType comes from RecordTypeInfo, which the RecordType setter derived, rather
            // than from the raw flag string. StartTime and EndTime go through the parsing
            // properties, so malformed time text ends up in the catch below.
            try
            {
                // 替换为UTC格式.
                return new RecordInfo
                {
                    CameraCode = this.CameraInfo.CameraCode,
                    CameraName = this.CameraInfo.CameraName,
                    IsShadowDev = this.CameraInfo.IsShadowDev,
                    NvrCode = this.NvrCode,
                    MbuDomain = this.MbuDomain,
                    RecordType = this.RecordTypeInfo,
                    StorageType = this.RecordMethod,
                    StartTime = this.StartTimeUTC,
                    EndTime = this.EndTimeUTC,
                    FileName = this.FileName,
                    CameraEntity = this.CameraInfo
                };
            }
            catch(Exception ex)
            {
                // Any failure, such as a time that does not parse or a missing CameraInfo, is
                // logged and turned into null, so callers must check for null before using the
                // result.
                LogService.Error(ex);
                return null;
            }
        }
    }

    /// <summary>
    /// 录像锁定信息.
    /// </summary>
    [Serializable]
    [XmlRoot("LockInfo")]
    public class RecordLockInfoEntity : EntityBase
    {
        /// <summary>
        /// 锁定ID.
        /// </summary>
        private string lockId;

        /// <summary>
        /// 是否需要删除.
        /// </summary>
        [XmlIgnore]
        public bool IsSelected { get; set; }

        /// <summary>
        /// 锁定ID.
        /// </summary>
        [XmlElement(ElementName = "LockID")]
        public string LockId
        {
            get { return lockId; }
            set { lockId = value; }
        }

        /// <summary>
        /// 操作员名称.
        /// </summary>
        [XmlElement(ElementName = "OperatorName")]
        public string OperatorName { get; set; }

        /// <summary>
        /// 操作员ID.
        /// </summary>
        [XmlElement(ElementName = "OperatorID")]
        public string OperatorId { get; set; }

        /// <summary>
        /// 锁定时间.
        /// </summary>
        [XmlElement(ElementName = "LockTime")]
        public string LockTime { get; set; }

        /// <summary>
        /// 锁定起始时间，客户端需要转换时间格式.
        /// </summary>
        [XmlElement(ElementName = "LockStartTime")]
        public string LockStartTime { get; set; }

        /// <summary>
        /// 锁定结束时间，客户端需要转换时间格式.
        /// </summary>
        [XmlElement(ElementName = "LockEndTime")]
        public string LockEndTime { get; set; }

        /// <summary>
        /// 前端域ID.
        /// </summary>
        [XmlElement(ElementName = "NvrCode")]
        public string NvrCode { get; set; }

        /// <summary>
        /// 摄像机编码.
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode { get; set; }

        /// <summary>
        /// 关联的录像文件描述.
        /// </summary>
        [XmlElement(ElementName = "LockDesc")]
        public string LockDesc { get; set; }

        /// <summary>
        /// 锁定时间（UTC）.
        /// </summary>
        public DateTime LockTimeUTC
        {
            get
            {
                // Same fourteen-digit pattern as the record times. LockTimeLocal builds on this
                // value.
                return DateTime.ParseExact(LockTime,
                                           "yyyyMMddHHmmss",
                                           Thread.CurrentThread.CurrentCulture);
            }
        }

        public DateTime LockTimeLocal
        {
            get
            {
                // The parsed value has an Unspecified kind, which ToLocalTime treats as UTC. The
                // stored LockTime is therefore shifted by the local offset.
                return LockTimeUTC.ToLocalTime();
            }
        }

        public string LockTimeLocalStr
        {
            get
            {
                // ToString without a format uses the current culture, so the text differs between
                // machines and is meant for display, not for parsing back.
                return LockTimeLocal.ToString();
            }
        }

        public DateTime LockStartTimeLocal
        {
            get
            {
                // The Unix epoch is first moved into local time, and the lock offset is then added
                // on top of it.
                DateTime dt = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));

                // Appending seven zeros multiplies a whole number of seconds by 10,000,000, which
                // gives TimeSpan ticks of 100 ns. For example, "3600" becomes 36,000,000,000
                // ticks, which is one hour after the local epoch. Non-digit text throws
                // FormatException.
                long lockTime = long.Parse(LockStartTime + "0000000");
                TimeSpan toNow = new TimeSpan(lockTime);
                DateTime targetDt = dt.Add(toNow);
                return targetDt;
            }
        }

        public string LockStartTimeLocalStr
        {
            get
            {
                // Display string in current-culture format, built from the seconds-based start
                // time.
                var now = LockStartTimeLocal.ToString();
                return now;
            }
        }

        public string LockEndTimeLocalStr
        {
            get
            {
                // Display string in current-culture format; LockEndTimeLocal below does the
                // conversion.
                var now = LockEndTimeLocal.ToString();
                return now;
            }
        }

        /// <summary>
        /// 锁定名称.
        /// </summary>
        [XmlElement(ElementName = "LockName")]
        public string LockName { get; set; }

        /// <summary>
        /// 锁定时间.
        /// </summary>
        [XmlElement(ElementName = "LockDuration")]
        public int LockDuration { get; set; }

        /// <summary>
        /// 锁定时间Str.
        /// </summary>
        [XmlIgnore]
        public string LockDurationStr
        {
            get
            {
                // A duration of zero means the lock never expires, so a localized text is looked
                // up through the "LockVideoPermanent" resource key instead of showing the number.
                if (0 == LockDuration)
                {
                    return "LockVideoPermanent".FindResource();
                }
                else
                {
                    // Any non-zero duration is shown as its plain number, with no unit added.
                    return LockDuration.ToString();
                }
            }
        }

        /// <summary>
        /// 摄像机名称.
        /// </summary>
        private string cameraName;

        /// <summary>
        /// 摄像机名称.
        /// </summary>
        [XmlIgnore]
        public string CameraName
        {
            // Not serialized; whoever fills the list has to set it from camera data.
            get { return cameraName; }
            set { cameraName = value; }                                    
        }

        public DateTime LockEndTimeLocal
        {
            get
            {
                DateTime dt = System.TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                // Same seconds-to-ticks conversion as LockStartTimeLocal: seven zeros are appended
                // and the span is added to the local epoch.
                long lockTime = long.Parse(LockEndTime + "0000000");
                TimeSpan toNow = new TimeSpan(lockTime);
                DateTime targetDt = dt.Add(toNow);
                return targetDt;
            }
        }



        public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            RecordLockInfoEntity o = obj as RecordLockInfoEntity;
            if (o == null)
                return false;

            // Two locks match when lock ID, start time, end time and operator ID are equal as raw
            // strings. Names, camera, duration and description do not count.
            return (o.LockId == LockId
                    && o.LockStartTime == LockStartTime
                    && o.LockEndTime == LockEndTime
                    && o.OperatorId == OperatorId);
        }

       


    }
}
