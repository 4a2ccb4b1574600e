namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 标题栏状态图标是否显示（IVS_OCX_SetTitleBarStatus 的 ulShow）
    /// </summary>
    public enum OcxTitleStatusShowType
    {
    }
}
