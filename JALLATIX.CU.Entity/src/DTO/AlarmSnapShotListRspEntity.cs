/*
 * Response model for the alarm snapshot list query: a result code plus a wrapped list of snapshot
 * records, together with the alarm-info element that the request embeds. All of it is mapped to
 * XML through XmlSerializer attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    public class AlarmSnapShotListRspEntity
    {
        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }

        /// <summary>
        /// The property is named SnapShotList, but the XML wrapper is SnapshotList with a lowercase
        /// s and SnapInfo items, so messages must use that spelling.
        /// </summary>
        [XmlArray("SnapshotList")]
        [XmlArrayItem("SnapInfo")]
        public List<SnapInfoEntity> SnapShotList { get; set; }
    }

    /// <summary>
    /// XmlRoot only applies when this type is serialized on its own; nested in the request, the
    /// AlarmInfo name comes from that property's XmlElement.
    /// </summary>
    [XmlRoot("AlarmInfo")]
    public class SnapShotAlarmInfoEntity
    {
        [XmlElement("AlarmEventID")]
        public string AlarmEventID { get; set; }

        [XmlElement("AlarmInCode")]
        public string AlarmInCode { get; set; }
    }

    [XmlRoot("SnapInfo")]
    public class SnapInfoEntity
    {
        /// <summary>
        /// With no attributes, each property maps to a child element named exactly as the property,
        /// and SnapType is written as its enum member name.
        /// </summary>
        public string PictureID { get; set; }

        public string PictureName { get; set; }

        public string CameraCode { get; set; }

        public string SnapTime { get; set; }

        public SnapType SnapType { get; set; }

        public long PictureSize { get; set; }

        public string PreviewUrl { get; set; }

        public string PictureUrl { get; set; }
    }
}
