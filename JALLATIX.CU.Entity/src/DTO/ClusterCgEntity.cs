/*
 * Describes a cascade gateway entry read from a CGInfo XML element, adding its floating IP and
 * floating CG code to what DeviceEntityBase carries. FloatIP and FloatCGCode map to XML here;
 * DevCode is kept out of the XML and has to be filled in by code after deserialization.
 */
using System;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 级联代理信息
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "CGInfo")]
    public class ClusterCgEntity : DeviceEntityBase
    {
        private string floatIp;

        /// <summary>
        /// IP
        /// </summary>
        [XmlElement(ElementName = "FloatIP")]
        public string FloatIP
        {
            get { return floatIp; }
            set { floatIp = value; }
        }

        private string floatCode;

        /// <summary>
        /// 浮动CG编号
        /// </summary>
        [XmlElement(ElementName = "FloatCGCode")]
        public string FloatCGCode
        {
            get { return floatCode; }
            set { floatCode = value; }
        }

        /// <summary>
        /// Because of XmlIgnore, a deserialized instance has DevCode null until code sets it, and
        /// serializing never writes it.
        /// </summary>
        private string devCode;
        /// <summary>
        ///DevCode
        ///  </summary>
        [XmlIgnore]
        public string DevCode
        {
            get { return devCode; }
            set { devCode = value; }
        }
    }
}
