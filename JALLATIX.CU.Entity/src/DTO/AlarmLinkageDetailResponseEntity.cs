using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 联动规则详情（IVS_OCX_GetAlarmLinkage 应答，动作列表直接在 Content 下）
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class AlarmLinkageDetailResponseEntity
    {
        [XmlArray("ActionList"), XmlArrayItem("Action")]
        public List<AlarmLinkageActionEntity> ActionList { get; set; }
    }
}
