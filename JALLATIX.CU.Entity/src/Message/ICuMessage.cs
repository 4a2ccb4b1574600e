namespace JALLATIX.CU.Entity.Message
{
    /// <summary>
    /// MessageType decides how MessageContent is read. The content is typed as object, so receivers
    /// must cast it according to the message type.
    /// </summary>
    public interface ICuMessage
    {
        /// <summary>
        /// 消息类型
        /// </summary>
        CuMessageType MessageType { get; set; }

        /// <summary>
        /// 消息内容
        /// </summary>
        object MessageContent { get; set; }
    }
}
