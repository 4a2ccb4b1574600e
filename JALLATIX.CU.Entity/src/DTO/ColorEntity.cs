/*
 * Holds one colour as four ushort channels, opacity plus red, green and blue, which XmlSerializer
 * writes as child elements named by each XmlElement attribute; GraphicInfoEntity embeds two of
 * these.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    public class ColorEntity
    {
        /// <summary>
        /// Each channel takes any value from 0 to 65535 with no clamping, and a new instance leaves
        /// all four at 0.
        /// </summary>
        private ushort opacity;
        [XmlElement(ElementName = "Opacity")]
        public ushort Opacity
        {
            get
            {
                return opacity;
            }
            set
            {
                opacity = value;
            }
        }

        private ushort red;
        [XmlElement(ElementName = "Red")]
        public ushort Red
        {
            get
            {
                return red;
            }
            set
            {
                red = value;
            }
        }

        private ushort green;
        [XmlElement(ElementName = "Green")]
        public ushort Green
        {
            get
            {
                return green;
            }
            set
            {
                green = value;
            }
        }

        private ushort blue;
        [XmlElement(ElementName = "Blue")]
        public ushort Blue
        {
            get
            {
                return blue;
            }
            set
            {
                blue = value;
            }
        }
    }
}
