/*
 * Wraps a list of protocol type entries for XML binding: each TYPE child element becomes one
 * CommonType item, with no extra wrapper element between the root and the items.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using JALLATIX.CU.Entity.Enums;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("DEV_PROTOCOL_TYPE")]
    public class DevProtocalType
    {
        private List<CommonType> types;

        [XmlElement("TYPE")]
        public List<CommonType> Types
        {
            get
            {
                return this.types;
            }
            set
            {
                this.types = value;
            }
        }
    }
}
