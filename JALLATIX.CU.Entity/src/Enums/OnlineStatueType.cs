using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 在线状态（0:未知 1:在线 2:离线 3:未注册 4:sip不可达）；AllType 为查询时不限
    /// </summary>
    public enum OnlineStatueType
    {
        [XmlEnum("0")]
        Unknown = 0,
        [XmlEnum("1")]
        ON = 1,
        [XmlEnum("2")]
        OFF = 2,
        [XmlEnum("3")]
        Unregistered = 3,
        [XmlEnum("4")]
        SipUnreachable = 4,
        [XmlEnum("")]
        AllType = -1
    }
}
