/*
 * Describes a recording-thumbnail request or result serialized under a Content root: camera,
 * storage server, domain, image path, a nested time range and a list of time strings.
 * XmlSerializer maps each public property to the element named in its attribute, except ImageType,
 * which XmlIgnore keeps in memory only.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{

    /// <summary>
    /// 录像缩略图Ｘｍｌ
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class RecordThumbnailEntity : EntityBase
    {
        private ImageType imageType;
        /// <summary>
        /// Written as the RecordMethod element using the StorageType enum member names, so renaming
        /// an enum member changes the XML.
        /// </summary>
        private StorageType storageType;
        private string cameraCode;
        private string nvrCode;
        private string mbuDomain;
        private string filePath;
        /// <summary>
        /// Serialized as a PlaybackParam element with its own StartTime and EndTime children taken
        /// from ThumbnailParamEntity.
        /// </summary>
        private ThumbnailParamEntity playbackParam;
        private List<string> timeList;

        /// <summary>
        /// 录像的类型
        /// </summary>
        [XmlIgnore]
        public ImageType ImageType
        {
            get { return imageType; }
            set { imageType = value; }
        }

        /// <summary>
        /// 存储类型
        /// </summary>
        [XmlElement(ElementName = "RecordMethod")]
        public StorageType StorageType
        {
            get { return storageType; }
            set { storageType = value; }
        }

        /// <summary>
        /// 设备编码
        /// </summary>
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get { return cameraCode; }
            set { cameraCode = value; }
        }

        /// <summary>
        /// 存储服务器编码,目前一般与cameraCode相同
        /// </summary>
        [XmlElement(ElementName = "NVRCode")]
        public string NvrCode
        {
            get { return nvrCode; }
            set { nvrCode = value; }
        }

        /// <summary>
        /// 录像所属域
        /// </summary>
        [XmlElement(ElementName = "MBUDomain")]
        public string MbuDomain
        {
            get { return mbuDomain; }
            set { mbuDomain = value; }
        }

        /// <summary>
        /// 图片的路径
        /// </summary>
        [XmlElement(ElementName = "FilePath")]
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        /// <summary>
        /// 查询条件参数
        /// </summary>
        [XmlElement(ElementName = "PlaybackParam")]
        public ThumbnailParamEntity PlaybackParam
        {
            get { return playbackParam; }
            set { playbackParam = value; }
        }

        /// <summary>
        /// Serialized as a TimeList wrapper holding one TimeInfo element per string; the entries
        /// stay raw text and no format is checked.
        /// </summary>
        [XmlArrayItem("TimeInfo")]
        [XmlArray("TimeList")]
        public List<string> TimeList
        {
            get { return timeList; }
            set { timeList = value; }
        }
    }
}
