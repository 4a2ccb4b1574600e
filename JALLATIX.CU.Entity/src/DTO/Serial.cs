/*
 * Maps the serial port settings of a transparent channel to XML under a SERIAL root. The element
 * names are upper case and differ from the property names, which end in s, so the XML uses
 * SERIAL_TYPE, BAUD_RATE and so on. Each property is a plain pass-through to its field.
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 用于配置界面的透明通道实体类
    /// </summary>
    [System.Serializable]
    [XmlRoot("SERIAL")]
    public class Serial
    {
        private SerialType serialType;

        private BaudRate baudRate;

        private DataBit dataBit;

        private Parity parity;

        private StopBit stopBit;

        private FlowControl flowControl;

        /// <summary>
        /// The element names set what the XML contains, not the property names, so renaming a
        /// property does not change the format.
        /// </summary>
        [XmlElement("SERIAL_TYPE")]
        public SerialType SerialTypes { get { return this.serialType; } set { this.serialType = value; } }

        [XmlElement("BAUD_RATE")]
        public BaudRate BaudRates { get { return this.baudRate; } set { this.baudRate = value; } }
        
        [XmlElement("DATA_BIT")]
        public DataBit DataBits { get { return this.dataBit; } set { this.dataBit = value; } }

        [XmlElement("PARITY")]
        public Parity Paritys { get { return this.parity; } set { this.parity = value; } }
        
        [XmlElement("STOP_BIT")]
        public StopBit StopBits { get { return this.stopBit; } set { this.stopBit = value; } }

        [XmlElement("FLOW_CONTROL")]
        public FlowControl FlowControls { get { return this.flowControl; } set { this.flowControl = value; } }
    }
}
