/*
 * Holds one camera's backup settings as an XML document with root BackupInfo: retention days for
 * alarm, manual and planned backups and for metadata, plus PU and platform speed settings. The
 * constructor fills defaults before XmlSerializer sets the elements it finds, so absent elements
 * keep those defaults.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("BackupInfo")]
    [Serializable]
    public class BackupInfoEntity
    {
        /// <summary>
        /// XmlSerializer calls this parameterless constructor first. A document without PuScale
        /// therefore yields 1, and one without AlarmBackupTTL yields 0, which under the &gt;0 rule
        /// means no alarm backup.
        /// </summary>
        public BackupInfoEntity()
        {
            AlarmBackupTTL = 0;
            ManualBackupTTL = 0;
            PlanBackupTTL = 0;
            PuScale = 1;
            PlatScale = 1;
            MetadataTTL = 0;
        }

        /// <summary>
        /// 摄像头编码
        /// </summary>
        [XmlElement("CameraCode")]
        public string CameraCode
        {
            get;
            set;
        }

        /// <summary>
        /// 告警备份保存时长（单位天）（>0表示需要备份）
        /// </summary>
        [XmlElement("AlarmBackupTTL")]
        public int AlarmBackupTTL
        {
            get;
            set;
        }

        /// <summary>
        /// 手工备份保存时长（单位天）（>0表示需要备份）
        /// </summary>
        [XmlElement("ManualBackupTTL")]
        public int ManualBackupTTL
        {
            get;
            set;
        }

        /// <summary>
        /// 计划备份保存时长（单位天）（>0表示需要备份）
        /// </summary>
        [XmlElement("PlanBackupTTL")]
        public int PlanBackupTTL
        {
            get;
            set;
        }

        /// <summary>
		/// PU倍速设置（需要PU上支持默认为不支持，最大支持64倍速需要PU外域支持）
		/// </summary>
        [XmlElement("PuScale")]
        public int PuScale
        {
            get;
            set;
        }

        /// <summary>
        /// 平台倍速设置（需要PU上支持默认为不支持，最大支持64倍速需要PU外域支持）
        /// </summary>
        [XmlElement("PlatScale")]
        public int PlatScale
        {
            get;
            set;
        }

        /// <summary>
        /// 元数据存储天数（单位天）
        /// </summary>
        [XmlElement("MetadataTTL")]
        public int MetadataTTL { get; set; }
    }
}
