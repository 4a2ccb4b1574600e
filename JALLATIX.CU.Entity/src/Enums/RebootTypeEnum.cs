namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备重启方式（IVS_OCX_RebootDevice 的 ulRebootType），由界面按控件的取值给出
    /// </summary>
    public enum RebootTypeEnum
    {
    }
}
