using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.CommonService.MediaPlayer
{
    /// <summary>
    /// 本地录像参数（IVS_OCX_StartLocalRecord 的参数），取自本地录像配置
    /// </summary>
    [Serializable]
    [XmlRoot("LocalRecordParam")]
    public class LocalRecordParam
    {
        [XmlElement("RecordFormat")]
        public RecordFormatType RecordFormat { get; set; }

        [XmlElement("SplitterType")]
        public FileSeparateType SplitterType { get; set; }

        [XmlElement("SplitterValue")]
        public int SplitterValue { get; set; }

        /// <summary>录像时长（秒）</summary>
        [XmlElement("RecordTime")]
        public int RecordTime { get; set; }

        [XmlElement("DiskWarningValue")]
        public int DiskWarningValue { get; set; }

        [XmlElement("StopRecordValue")]
        public int StopRecordValue { get; set; }

        [XmlElement("NameRule")]
        public NameRuleType NameRule { get; set; }

        [XmlElement("SavePath")]
        public string SavePath { get; set; }

        public static LocalRecordParam From(RecordLocalParamEntity entity)
        {
            return new LocalRecordParam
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
