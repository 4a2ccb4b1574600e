namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 弹出消息类型
    /// </summary>
    public enum PopMsgType
    {
    }
}
