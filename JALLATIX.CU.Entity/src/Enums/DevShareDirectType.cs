using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备共享方向
    /// </summary>
    public enum DevShareDirectType
    {
        /// <summary>
        /// 本域已共享的设备（查询已共享目录时用）
        /// </summary>
        Internal = 0,

        /// <summary>
        /// 共享给上级设备
        /// </summary>
        Out = 1,

        /// <summary>
        /// 其他域设备共享过来
        /// </summary>
        In = 2
    }
}
