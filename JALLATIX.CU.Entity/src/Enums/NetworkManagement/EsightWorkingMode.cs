namespace JALLATIX.CU.Entity.Enums.NetworkManagement
{
    /// <summary>
    /// Values start at 1, so 0 matches no mode; a default-initialised field is not a valid mode.
    /// </summary>
    public enum EsightWorkingMode
    {
        /// <summary>
        /// 单机模式
        /// </summary>
        EsightWorkMode_Single = 1,

        /// <summary>
        /// mpu-hacs模式
        /// </summary>
        EsightWorkMode_MpuHacs = 2,

        /// <summary>
        /// HACS模式
        /// </summary>
        EsightWorkMode_Hacs = 3,

        /// <summary>
        /// 专网集群上下级模式
        /// </summary>
        EsightWorkMode_Clusters = 4,

        /// <summary>
        /// 主备mpu-hacs模式
        /// </summary>
        EsightWorkMode_MpuHacsS = 5,

        /// <summary>
        /// 主备HACS模式
        /// </summary>
        EsightWorkMode_HacsS = 6,

        /// <summary>
        /// The CDB master and slave modes continue the same numbering at 7 and 8.
        /// </summary>
        EsightWorkMode_CDB_Master = 7,

        EsightWorkMode_CDB_Slave = 8
    }
}
