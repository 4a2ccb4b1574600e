using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 修改联动规则请求（IVS_OCX_ModifyAlarmLinkage）：新增请求加上规则ID
    /// </summary>
    [Serializable]
    [XmlRoot("AlarmLinkage")]
    public class AlarmLinkageModifyEntity : AlarmLinkageAddEntity
    {
        [XmlElement("ID")]
        public string Id { get; set; }
    }
}
