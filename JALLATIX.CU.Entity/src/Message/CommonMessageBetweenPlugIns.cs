/*
 * Holds a message type and an untyped content object behind ICuMessage; a new instance starts as
 * None with null content until callers set both.
 */
namespace JALLATIX.CU.Entity.Message
{
    public class CommonMessageBetweenPlugIns : ICuMessage
    {
        /// <summary>
        /// 构造函数 
        /// </summary>
        public CommonMessageBetweenPlugIns()
        {
            MessageType = CuMessageType.None;
            // Content stays null until assigned, so readers should check for null before casting
            // it.
            MessageContent = null;
        }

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
