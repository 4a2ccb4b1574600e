namespace JALLATIX.CU.Entity.Message
{
    /// <summary>
    /// 快捷键消息
    /// </summary>
    public class ShorCutKeyboardMsg : ICuMessage
    {
        /// <summary>
        /// 消息类型。
        /// </summary>
        public CuMessageType MessageType { get; set; }

        /// <summary>
        /// 消息内容。
        /// </summary>
        public object MessageContent { get; set; }
    }
}
