namespace JALLATIX.CU.CommonService.Enums
{
    /// <summary>
    /// 设备配置类型（IVS_OCX_Get/SetDeviceConfig 的配置类型号）
    /// </summary>
    public enum DeviceConfigType
    {
        /// <summary>网络配置（NetInfo）</summary>
        Network = 2,
        /// <summary>时间配置（TimeInfo）</summary>
        Time = 3,
        /// <summary>视频输入通道（VideoInChanInfo）</summary>
        VideoInChan = 26
    }
}
