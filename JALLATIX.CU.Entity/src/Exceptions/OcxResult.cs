using System.Xml;

namespace JALLATIX.CU.Entity.Exceptions
{
    /// <summary>
    /// 返回报文结果。
    /// </summary>
    public class OcxResult
    {
        /// <summary>
        /// ocx结果码。
        /// </summary>
        public string ResultCode { get; set; }

        /// <summary>
        /// 返回报文消息体节点。
        /// </summary>
        public XmlNode BodyXmlNode { get; set; }
    }
}
