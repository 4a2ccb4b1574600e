using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 侦测/遮挡启用状态；NoSet 为设备上尚无配置
    /// </summary>
    public enum OSDEnableEnum
    {
        [XmlEnum("0")]
        DISABLE = 0,
        [XmlEnum("1")]
        ENABLE = 1,
        NoSet = 2
    }
}
