using System;

namespace JALLATIX.EIVS.CoreService.Utils
{
    /// <summary>
    /// Marks a method that XmlMsgHandlerManager calls for a message type. The map names, for each
    /// parameter, the XPath of its value in the message: "{name://XPath, ...}".
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class XmlMsgHandlerAttribute : Attribute
    {
        /// <param name="msgType">the message type, as its name or an enum member (whose name is used)</param>
        public XmlMsgHandlerAttribute(object msgType, string map)
        {
            MsgType = msgType.ToString();
            Map = map;
        }

        public string MsgType { get; private set; }

        public string Map { get; private set; }

        /// <summary>An example of the message, for readers.</summary>
        public string Description { get; set; }
    }
}
