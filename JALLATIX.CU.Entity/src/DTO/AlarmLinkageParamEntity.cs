using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 联动通知参数（邮件/短信/彩信动作的 GlobalParam）：收件人与正文
    /// </summary>
    [Serializable]
    [XmlRoot("Param")]
    public class AlarmLinkageParamEntity
    {
        [XmlElement("To")]
        public string To { get; set; }

        [XmlElement("Body")]
        public string Body { get; set; }
    }
}
