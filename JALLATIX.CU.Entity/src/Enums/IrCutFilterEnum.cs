using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 红外滤光片切换模式
    /// </summary>
    public enum IrCutFilterEnum
    {
        [XmlEnum("ON")]
        ON = 0,
        [XmlEnum("OFF")]
        OFF = 1,
        [XmlEnum("AUTO")]
        AUTO = 2
    }
}
