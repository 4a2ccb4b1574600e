/*
 * On/off switch for auto-focus, with Close as zero and Open as one.
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 自动聚焦开关
    /// </summary>
    public enum EnumAutoFocus
    {
    	Close=0,
        Open=1
    }
}
