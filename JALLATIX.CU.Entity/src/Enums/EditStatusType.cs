using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 共享设备编辑状态枚举
    /// </summary>
    public enum EditStatusType
    {
        /// <summary>
        /// 默认状态
        /// </summary>
        None = 0,

        /// <summary>
        /// 添加
        /// </summary>
        New = 1,

        /// <summary>
        /// 修改
        /// </summary>
        Modify = 2
    }
}
