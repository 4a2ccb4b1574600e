/*
 * Defines two XML-serializable records that derive from EntityBase: a Modbus client with login
 * name, IP, port and an IsOCC protocol flag, and a camera pair identified by camera ID and code.
 * Each class has its own root element name, so it serializes on its own rather than nested.
 */
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Port is held as a string, so the serializer does no numeric check on it.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "ModbusClient")]
    public class ModbusClientEntity : EntityBase
    {
        /// <summary>
        /// 登录名
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "LoginName")]
        public string LoginName { get; set; }
        /// <summary>
        /// IP
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Ip")]
        public string Ip { get; set; }
        /// <summary>
        /// 端口
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "Port")]
        public string Port { get; set; }
        /// <summary>
        /// 是否支持0CC协议
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "IsOCC")]
        public bool IsOCC { get; set; }
    }

    /// <summary>
    /// CamName carries XmlIgnore, so it is never written and stays null after deserialization
    /// unless code sets it.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute(ElementName = "CamPair")]
    public class CamPairEntity : EntityBase
    {
        /// <summary>
        /// 摄像头ID
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CamId")]
        public string CamId { get; set; }

        /// <summary>
        /// 摄像头名称
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CamName { get; set; }

        /// <summary>
        /// 摄像头代码
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "CamCode")]
        public string CamCode { get; set; }
    }
}
