using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备树展示D方式枚举, 按照级联路线进行展示User->Group/Device->Group->(Group:On Show)/Camera/Alarmio
    /// </summary>
    public enum DomainTreeType
    {
        /// <summary>
        /// 全部树完整展示该用户完整的域/设备树图
        /// </summary>
        Full = 0,

        /// <summary>
        /// 只展示本域，域下级只展示"域外Group"/本域设备
        /// </summary>
        OnlyLocal = 1,

        /// <summary>
        /// "local/sub domain only"本域下级域展开，域下级不再展示"外域Group"
        /// </summary>
        LocalAndSub = 2
    }
}
