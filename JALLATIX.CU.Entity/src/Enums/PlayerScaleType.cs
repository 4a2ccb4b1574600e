namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 实况回放画面填充方式，值为控件 IVS_OCX_SetDisplayScale 的参数（1-拉伸 2-显示全部）
    /// </summary>
    public enum PlayerScaleType
    {
        Stretch = 1,
        Full = 2
    }
}
