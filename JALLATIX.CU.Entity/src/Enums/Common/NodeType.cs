namespace JALLATIX.CU.Entity.Enums.Common
{
    /// <summary>
    /// SMU_NODE_TYPE_DOMAIN is 1, and the subsystem kinds are a consecutive block starting at
    /// 30850. Values are fixed codes, so inserting a member must not shift the others.
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// 域
        /// </summary>
        SMU_NODE_TYPE_DOMAIN = 1,             // 域

        /// <summary>
        /// VMS
        /// </summary>
        SMU_NODE_TYPE_VMS = 30850,            // 用户管理子系统

        /// <summary>
        /// NVR
        /// </summary>
        SMU_NODE_TYPE_NVR = 30851,            // 管理子系统

        /// <summary>
        /// VCN子系统
        /// </summary>
        SMU_NODE_TYPE_VCN = 30852,      // VCN子系统

        /// <summary>
        /// MTU子系统
        /// </summary>
        SMU_NODE_TYPE_MTU = 30853,      // MTU子系统

        /// <summary>
        /// PAS子系统
        /// </summary>
        SMU_NODE_TYPE_PAS = 30854,      // PAS子系统

        /// <summary>
        /// MBS子系统
        /// </summary>
        SMU_NODE_TYPE_MBS = 30855,      // MBS子系统
        
        /// <summary>
        /// 数字媒体管理终端
        /// </summary>
        SMU_NODE_TYPE_TAS = 30856,            // 数字媒体管理终端
        /// <summary>
        /// Members from here on are consecutive, 30857 to 30867; keep explicit values when adding
        /// one.
        /// </summary>
        SMU_NODE_TYPE_MAU = 30857,            // 移动媒体存储终端
        SMU_NODE_TYPE_VMU = 30858,            // 视频媒体存储终端
        SMU_NODE_TYPE_MPU = 30859,            // 数字媒体处理终端
        SMU_NODE_TYPE_TAU = 30860,            // 数字媒体接入终端
        SMU_NODE_TYPE_PAU = 30861,            // PA接入模块
        SMU_NODE_TYPE_ENVR = 30862,           // 企业视频资源管理系统
        SMU_NODE_TYPE_MPS = 30863,            // MPU代理进程
        SMU_NODE_TYPE_MBU = 30864,            // 媒体业务接入网关
        SMU_NODE_TYPE_MTS = 30865,            // 媒体转发服务器
        SMU_NODE_TYPE_MPU_MDU = 30866,        // mpu服务器上绑定的mdu编码采集设备，组成eSight的逻辑设备
        SMU_NODE_TYPE_SE = 30867              // 信令代理网元
    }
}
