namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 云台操作码（IVS_OCX_PtzControl 的 lOperateCode），由界面按控件的操作码给出
    /// </summary>
    public enum PtzOperationType
    {
    }
}
