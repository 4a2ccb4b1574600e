using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 场景恢复设置
    /// </summary>
    public enum LocalScenarioRecoveryEnmu
    {
        [XmlEnum("0")]
        No = 0,
        [XmlEnum("1")]
        Yes = 1
    }
}
