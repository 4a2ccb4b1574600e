/*
 * Carries a transparent channel's serial settings as strings for XML under a SerialChanInfo root.
 * SerialCode is left out of the XML, and SerialName is a plain auto-property. The five
 * communication settings raise NotifyPropertyChanged from their setters, each under its own
 * property name. Their backing fields start as empty strings, so a new instance reads empty and
 * not null.
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 透明通道参数, 添加于新增报警功能中给EC平台提供的新平台透明通道类型, 老平台勿用
    /// </summary>
    [System.Serializable]
    [XmlRoot("SerialChanInfo")]
    public class SerialChanInfoEntity : EntityBase
    {
        /// <summary>
        /// 透明通道的串口号
        /// </summary>
        [XmlIgnore]
        public virtual string SerialCode { get; set; }

        /// <summary>
        /// 透明通道的串口通道名称
        /// </summary>
        [XmlElement("SerialName")]
        public virtual string SerialName { get; set; }

        /// <summary>
        /// 诱明通道的类型(目前只有透传复用器)
        /// </summary>
        [XmlElement("SerialType")]
        public virtual string SerialType { get { return serialType; } set { serialType = value; NotifyPropertyChanged("SerialType"); } }

        /// <summary>
        /// 诱明通道串口通信的波特率
        /// </summary>
        [XmlElement("BaudRate")]
        public virtual string BaudRate { get { return this.baudRate; } set { this.baudRate = value; NotifyPropertyChanged("BaudRate"); } }

        /// <summary>
        /// 诱明通道串口通信的数据位
        /// </summary>
        [XmlElement("DataBit")]
        public virtual string DataBit { get { return this.dataBit; } set { this.dataBit = value; NotifyPropertyChanged("DataBit"); } }

        /// <summary>
        /// 诱明通道串口通信的校验位
        /// </summary>
        [XmlElement("Parity")]
        public virtual string Parity { get { return this.parity; } set { this.parity = value; NotifyPropertyChanged("Parity"); } }

        /// <summary>
        /// 诱明通道串口通信的停止位
        /// </summary>
        [XmlElement("StopBit")]
        public virtual string StopBit { get { return this.stopBit; } set { this.stopBit = value; NotifyPropertyChanged("StopBit"); } }

        /// <summary>
        /// FlowControl follows the same pattern as the settings above: it stores the value, then
        /// raises the notification.
        /// </summary>
        [XmlElement("FlowControl")]
        public virtual string FlowControl { get { return this.flowControl; } set { this.flowControl = value; NotifyPropertyChanged("FlowControl"); } }

        /// <summary>
        /// Because of the empty-string initializers, an unset setting is still serialized as an
        /// empty element. A null string would leave the element out.
        /// </summary>
        private string baudRate = string.Empty;

        private string dataBit = string.Empty;

        private string flowControl = string.Empty;

        private string parity = string.Empty;

        private string serialType = string.Empty;

        /// <summary>
        /// These initializers run when the object is constructed, even though the fields are
        /// declared after the properties that use them.
        /// </summary>
        private string stopBit = string.Empty;
    }
}
