using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 前端规则方向
    /// </summary>
    public enum PuRuleDirectionType
    {
        [XmlEnum("0")]
        None = 0
    }
}
