namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备类型（IVS_OCX_GetDeviceList 等按类型查询的类型号）
    /// </summary>
    public enum IVSDeviceType
    {
        ALARMDEVICE = 1,
        CAMERA = 2,
        RECORDDEVICE = 3,
        VMSDEVICE = 4,
        STREAMSERVER = 5,
        MPU = 6,
        MCU = 7,
        CAMERAGROUP = 8,
        DECODER = 9,
        VIRTUALMATRIX = 10,

        // 以下为客户端设备树的类别，不发给平台
        VideoIn = 11,
        VideoInChannel = 12,
        Alarm_2 = 13,
        AlarmIn = 14,
        AlarmIn_2 = 15,
        AlarmInput = 16,
        AlarmOutput = 17,
        NVRAlarmIn = 18,
        NVRAlarmOut = 19
    }
}
