using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 录像下载参数（各 IVS_OCX_Start*Download 的参数）与本地录像参数（IVS_OCX_StartLocalRecord 的参数），
    /// 由本地录像配置生成
    /// </summary>
    [Serializable]
    [XmlRoot("DownloadParam")]
    public class RecordDownloadParam
    {
        [XmlElement("RecordFormat")]
        public RecordFormatType RecordFormat { get; set; }

        [XmlElement("SplitterType")]
        public FileSeparateType SplitterType { get; set; }

        [XmlElement("SplitterValue")]
        public double SplitterValue { get; set; }

        /// <summary>录像时长（秒）</summary>
        [XmlElement("RecordTime")]
        public int RecordTime { get; set; }

        [XmlElement("DiskWarningValue")]
        public int DiskWarningValue { get; set; }

        [XmlElement("StopRecordValue")]
        public int StopRecordValue { get; set; }

        [XmlElement("NameRule")]
        public NameRuleType NameRule { get; set; }

        /// <summary>1：加密 0：不加密</summary>
        [XmlElement("EncryptRecord")]
        public string EncryptRecord { get; set; }

        [XmlElement("RecordPWD")]
        public string RecordPWD { get; set; }

        [XmlElement("SavePath")]
        public string SavePath { get; set; }

        [XmlElement("SaveFileName")]
        public string SaveFileName { get; set; }

        [XmlElement("DownloadSpeed")]
        public DownloadSpeedType DownloadSpeed { get; set; }

        [XmlElement("NVRCode")]
        public string NvrCode { get; set; }

        [XmlElement("CameraName")]
        public string CameraName { get; set; }

        [XmlElement("DeviceProtocol")]
        public string DeviceProtocol { get; set; }

        [XmlElement("DirectFirst")]
        public string DirectFirst { get; set; }

        [XmlElement("RtspType")]
        public int RtspType { get; set; }

        [XmlElement("IsSrtp")]
        public int IsSrtp { get; set; }

        /// <summary>
        /// 本地录像参数，取自本地录像配置
        /// </summary>
        public static RecordDownloadParam From(RecordLocalParamEntity entity)
        {
            return new RecordDownloadParam
            {
                RecordFormat = entity.VideoType,
                SplitterType = entity.FileSeparateType,
                SplitterValue = entity.FileLen,
                RecordTime = entity.ManualRecordTime,
                DiskWarningValue = entity.WarningMemCapacity,
                StopRecordValue = entity.MinMemCapacity,
                NameRule = entity.NameRule,
                SavePath = entity.RecordPath
            };
        }
    }
}
