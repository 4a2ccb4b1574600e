namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 窗格标题栏上的状态图标类型（IVS_OCX_SetTitleBarStatus 的 ulStatusType）
    /// </summary>
    public enum OcxTitleStatusType
    {
    }
}
