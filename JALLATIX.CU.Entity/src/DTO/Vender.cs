/*
 * Groups device models under one vendor: the VENDOR_NAME attribute plus one MAINDEVICE element per
 * entry in MainList, with no wrapper element.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using JALLATIX.CU.Entity.Enums;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("VENDOR")]
    public class Vender
    {
        private List<MainDevice> mainList;
        private string venderName;
        private bool isAll;

        [XmlAttribute("VENDOR_NAME")]
        public string VenderName
        {
            get
            {
                return this.venderName;
            }
            set
            {
                this.venderName = value;
            }
        }

        [XmlElement("MAINDEVICE")]
        public List<MainDevice> MainList
        {
            get
            {
                // Creating the list on first read means the getter never returns null, even after
                // null is assigned, so callers can add entries without a null check.
                if (mainList == null)
                    mainList = new List<MainDevice>();

                return mainList;
            }
            set
            {
                this.mainList = value;
            }
        }

        /// <summary>
        /// IsAll is excluded from XML, so it lives only in memory and reads false after
        /// deserialization.
        /// </summary>
        [XmlIgnore]
        public bool IsAll
        {
            get
            {
                return this.isAll;
            }
            set
            {
                this.isAll = value;
            }
        }
    }
}
