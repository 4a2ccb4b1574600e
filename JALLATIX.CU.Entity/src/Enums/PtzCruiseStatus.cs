using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 巡航状态
    /// </summary>
    public enum PtzCruiseStatus
    {
        [XmlEnum("0")]
        None = 0
    }
}
