/*
 * The XML text equals each level's number, so "80" reads as Important. No member is 0, so an
 * unassigned field matches no level.
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    ///默认值分别是"紧急"=100、"重要"=80、"一般"=50，"提示"=1。
    /// </summary>
    public enum AlarmLevelEnum
    {
        [System.Xml.Serialization.XmlEnum("100")]
        Urgent = 100,
        [System.Xml.Serialization.XmlEnum("80")]
        Important = 80,
        [System.Xml.Serialization.XmlEnum("50")]
        General = 50,
        [System.Xml.Serialization.XmlEnum("1")]
        Prompt = 1,
    };
}
