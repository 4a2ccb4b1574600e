/*
 * Request body for an alarm snapshot list query, serialized under a Content root with a list of
 * device codes and the alarm identifiers.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    public class AlarmSnapShotListReqEntity
    {
        /// <summary>
        /// Written as a DeviceCodeList wrapper element holding one DeviceCode child per string.
        /// </summary>
        [XmlArray("DeviceCodeList")]
        [XmlArrayItem("DeviceCode")]
        public List<string> DeviceCodeList { get; set; }

        [XmlElement("AlarmInfo")]
        public SnapShotAlarmInfoEntity AlarmInfo { get; set; }
    }
}
