using System;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 告警设备在设备树上的信息
    /// </summary>
    [Serializable]
    public class DeviceTreeInfo
    {
    }
}
