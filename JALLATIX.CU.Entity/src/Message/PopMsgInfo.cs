using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.Message
{
    /// <summary>
    /// 消息参数
    /// </summary>
    public class PopMsgInfo
    {
        /// <summary>
        /// 消息内容
        /// </summary>
        public string MsgContent { get; set; }

        /// <summary>
        /// 发生时间
        /// </summary>
        public long OccurTime { get; set; }

        /// <summary>
        /// 消息类型
        /// </summary>
        public PopMsgType MsgType { get; set; }

        /// <summary>
        /// 报警事件ID
        /// </summary>
        public string AlarmEventID { get; set; }

        /// <summary>
        /// 关联信息
        /// </summary>
        public string LinkMsg { get; set; }

        /// <summary>
        /// 抓拍图片名称
        /// </summary>
        public string CaptureFileName { get; set; }

        /// <summary>
        /// 是否只带操作日志
        /// </summary>
        public bool IsOnlyOpLog { get; set; }

        /// <summary>
        /// 转换成日志。
        /// </summary>
        /// <returns>日志内容。</returns>
        public GlobalOperateLogEntity ToOperatoLog()
        {
            // Only MsgContent becomes the log text; OccurTime, MsgType, AlarmEventID and the other
            // fields are dropped. Time is the moment of conversion, not OccurTime, formatted with
            // the current culture's date pattern. string.Format turns a null MsgContent into an
            // empty string.
            return new GlobalOperateLogEntity
            {
                DecInfo = string.Format("{0}", MsgContent),
                Time = System.DateTime.Now.ToString(),
            };
        }
    }
}
