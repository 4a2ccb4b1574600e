namespace JALLATIX.CU.CommonService.Enums
{
    /// <summary>
    /// 设备查询类型（IVS_OCX_QueryDeviceList 的 ulDeviceType）
    /// </summary>
    public enum DevType
    {
        /// <summary>主设备</summary>
        Main = 1
    }
}
