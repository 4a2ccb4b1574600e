namespace JALLATIX.CU.Entity.DTO
{
    #region 命名空间
    using System;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.Enums;
    using JALLATIX.EIVS.CoreService.Utils;

    #endregion

    /// <summary>
    /// 本地录像参数配置
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "RecordLocalParam")]
    public class RecordLocalParamEntity 
    {
        #region 属性

        /// <summary>
        /// Gets or sets 本地录像位置
        /// </summary>
        [XmlElement(ElementName = "RecordPath")]
        [RegexpValidation("^[^/*?\"<>|]{1,200}$", "VALIDATE_PATH_STRING")]
        public virtual string RecordPath { get; set; }

        /// <summary>
        /// Gets or sets 下载根路径
        /// </summary>
        [XmlElement(ElementName = "DownLoadPath")]
        [RegexpValidation("^[^/*?\"<>|]{1,200}$", "VALIDATE_PATH_STRING")]
        public virtual string DownLoadPath { get; set; }

        /// <summary>
        ///  Gets or sets 告警录像时长(小时)
        /// </summary>
        [XmlIgnore]
        [RangeValidation(0, 12)]
        public virtual int Hour { get; set; }

        /// <summary>
        /// Gets or sets 告警录像时长(分)
        /// </summary>
        [XmlIgnore]
        [RangeValidation(0, 59)]
        public virtual int Minute { get; set; }

        /// <summary>
        /// Gets or sets 告警录像时长(秒)
        /// </summary>
        [XmlIgnore]
        [RangeValidation(0, 59)]
        public virtual int Second { get; set; }

        /// <summary>
        /// Gets or sets 加载线程数
        /// </summary>
        [XmlIgnore]
        [RangeValidation(1, 4)]
        public virtual int LoadThreadCount { get; set; }

        /// <summary>
        /// Gets or sets 手动录像时长
        /// </summary>
        [XmlElement(ElementName = "ManualRecordTime")]
        public int ManualRecordTime
        {
            // The hours, minutes and seconds are all XmlIgnore, so this total in seconds is the
            // only form of the alarm recording duration that goes into the XML. For example, 1 h 2
            // min 5 s gives 3600 + 120 + 5 = 3725.
            get
            {
                return Hour * 3600 + 
                    Minute * 60 + Second;
            }

            // This splits a total in seconds back into its parts. For example, 3725 gives Hour 1,
            // Minute 2 and Second 5.
            set
            {
                // Nothing here clamps the value, so 50000 gives Hour 13, which is outside the 0-12
                // range declared on Hour. Integer division truncates toward zero, so a negative
                // total gives negative parts: -3725 gives -1, -2 and -5.
                Hour = value / 3600;
                Minute = (value - Hour * 3600) / 60;
                Second = value - Hour * 3600 - Minute * 60;
            }
        }

        /// <summary>
        /// Gets or sets 录像文件切分方式
        /// </summary>
        [XmlElement(ElementName = "FileSeparateType")]
        public virtual FileSeparateType FileSeparateType { get; set; }

        /// <summary>
        /// Gets or sets 切分文件长度（按时间 -- 分钟，按容量 -- Mbyte）
        /// </summary>
        [XmlElement(ElementName = "FileSeparateValue")]
        public virtual int FileLen
        { 
            // The FileSeparateValue element carries TimeLen (in minutes) when the split is by
            // time, and CapacityLen (in MB) for any other FileSeparateType.
            get 
            { 
                return this.FileSeparateType == Enums.FileSeparateType.Time ? 
                    this.TimeLen : this.CapacityLen; 
            } 
            // XmlSerializer only writes public properties that have both a getter and a setter, so
            // this empty setter keeps FileSeparateValue in the output. A value read back from XML
            // is discarded; TimeLen and CapacityLen are restored from their own elements.
            set 
            { 
            } 
        }

        /// <summary>
        /// Gets or sets 录像文件时长
        /// </summary>
        [RangeValidation(5, 720)]
        [XmlElement(ElementName = "TimeLen")]
        public virtual int TimeLen { get; set; }

        /// <summary>
        /// Gets or sets 录像文件大小（MB）
        /// </summary>
        [RangeValidation(200, 3072)]
        [XmlElement(ElementName = "CapacityLen")]
        public virtual int CapacityLen { get; set; }

        /// <summary>
        /// Gets or sets 最小磁盘空间
        /// </summary>
        [RangeValidation(200, int.MaxValue - 1)]
        [XmlElement(ElementName = "MinDiskCapacity")]
        public virtual int MinMemCapacity { get; set; }
        
        /// <summary>
        /// Gets or sets 报警磁盘空间
        /// </summary>
        [RangeValidation(200, int.MaxValue)]
        [XmlElement(ElementName = "WarningDiskCapacity")]
        public virtual int WarningMemCapacity { get; set; }

        /// <summary>
        /// Gets or sets 录像文件格式
        /// </summary>
        [XmlElement(ElementName = "VedioType")]
        public virtual RecordFormatType VideoType { get; set; }

        /// <summary>
        /// Gets or sets 录像文件命名规则
        /// </summary>
        [XmlElement(ElementName = "NameRule")]
        public virtual NameRuleType NameRule { get; set; }

        /// <summary>
        /// Gets or sets 前端下载速度
        /// </summary>
        [XmlElement(ElementName = "PUDownloadSpeed")]
        public virtual DownloadSpeedType PuDownloadSpeed { get; set; }

        /// <summary>
        /// Gets or sets 平台下载速度
        /// </summary>
        [XmlElement(ElementName = "PlatformDownloadSpeed")]
        public virtual DownloadSpeedType PlatDownloadSpeed { get; set; }

        /// <summary>
        /// Gets or sets 相邻录像文件的时间间隔，取值范围2-5s
        /// </summary>
        [RangeValidation(2,5)]
        [XmlElement("RecordInterval")]
        public virtual int RecordInterval { get; set; }

        /// <summary>
        /// Gets or sets 录像回放传输媒体流方式
        /// </summary>
        [XmlElement(ElementName = "RtspType")]
        public virtual RtspTypeEnum RtspType { get; set; }

        /// <summary>
        /// Gets or sets 是否启用加密传输
        /// </summary>
        [XmlElement(ElementName = "IsSrtp")]
        public virtual IsSrtpEnum IsSrtp { get; set; }

        #endregion
    }
}
