/*
 * Holds a connection type as an enum value plus a display name for XML mapping under a
 * CONNECT_TYPE root. The enum is written as a nested CONNECT_TYPE element.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("CONNECT_TYPE")]
    public class ConnectType
    {
        private string connectTypeValue;
        [XmlText]
        public string ConnectTypeValue
        {
            get { return connectTypeValue; }
        }

        private ConnectTypeEnum connectTypeEnumValue;
        [XmlElement("CONNECT_TYPE")]
        public ConnectTypeEnum ConnectTypeEnumValue
        {
            get { return connectTypeEnumValue; }
            set { connectTypeEnumValue = value; }
        }

        /// <summary>
        /// With no XML attribute, the serializer maps this by its property name, as a
        /// ConnectTypeName element.
        /// </summary>
        private string connectTypeName;

        public string ConnectTypeName
        {
            get { return connectTypeName; }
            set { connectTypeName = value; }
        }
    }
}
