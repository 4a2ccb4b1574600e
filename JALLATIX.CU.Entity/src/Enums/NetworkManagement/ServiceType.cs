namespace JALLATIX.CU.Entity.Enums.NetworkManagement
{
    /// <summary>
    /// Values start at 0, so a default-initialised field reads as NodeServiceType_VCN rather than
    /// an empty value. The member names do not always match the descriptions: NodeServiceType_OM is
    /// described as ZooKeeper, and NodeServiceType_ESDK is described as PAS. Go by the numeric
    /// code.
    /// </summary>
    public enum ServiceType
    {
        /// <summary>
        /// 接入服务对应的服务类型
        /// </summary>
        NodeServiceType_VCN = 0,

        /// <summary>
        /// ZooKeeper服务对应的服务类型
        /// </summary>
        NodeServiceType_OM = 1,

        /// <summary>
        /// 统一管理服务对应的服务类型
        /// </summary>
        NodeServiceType_SMU = 2,

        /// <summary>
        /// zookeeper服务
        /// </summary>
        NodeServiceType_ZK = 3,

        /// <summary>
        /// CDB服务
        /// </summary>
        NodeServiceType_CDB = 4,

        /// <summary>
        /// mpu 录像服务
        /// </summary>
        NodeServiceType_MPUR = 5,

        /// <summary>
        /// Mpu码流服务
        /// </summary>
        NodeServiceType_MPUT = 6,

        /// <summary>
        /// PAS服务
        /// </summary>
        NodeServiceType_ESDK = 7,

        /// <summary>
        /// pcg服务
        /// </summary>
        NodeServiceType_PCG = 8,

        /// <summary>
        /// tau服务
        /// </summary>
        NodeServiceType_TAU = 9,

        /// <summary>
        /// 客户端服务
        /// </summary>
        NodeServiceType_ESIGHT = 10,

        /// <summary>
        /// but服务
        /// </summary>
        NodeServiceType_BUT = 11
    }
}
