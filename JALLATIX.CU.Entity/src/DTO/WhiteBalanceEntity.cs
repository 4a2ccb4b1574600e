/*
 * Carries a white balance mode and two gain values, Cr and Cb, under a WhiteBalanceInfo root.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable, XmlRoot("WhiteBalanceInfo")]
    public class WhiteBalanceEntity
    {
        /// <summary>
        /// The mode enum is serialized by member name, so its members must keep their names for
        /// saved XML to load.
        /// </summary>
        private WhiteBalanceModeEnum whiteBalanceMode;
        [XmlElement("WhiteBalanceMode")]
        public virtual WhiteBalanceModeEnum WhiteBalanceMode
        {
            get
            {
                return whiteBalanceMode;
            }
            set
            {
                whiteBalanceMode = value;
            }
        }

        /// <summary>
        /// Both gains stay strings as given, with no parsing or range check, and a null gain is
        /// left out of the XML.
        /// </summary>
        private string crGain;
        [XmlElement("CrGain")]
        public virtual string CrGain
        {
            get
            {
                return crGain;
            }
            set
            {
                crGain = value;
            }
        }

        private string cbGain;
        [XmlElement("CbGain")]
        public virtual string CbGain
        {
            get
            {
                return cbGain;
            }
            set
            {
                cbGain = value;
            }
        }
    }
}
