/*
 * Carries a domain code, device code and unified access code for XML under a Content root. Only
 * UnifiedCode has validation: a character-class pattern whose length bounds are placeholders,
 * passed together with the bounds string 0,64 and the number 64.
 */
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;
using System;
namespace JALLATIX.CU.Entity.DTO.Device
{
    [System.Serializable]
    [XmlRoot("Content")]
    public class UnifiedAccessCodeEntity
    {
        /// <summary>
        /// 域编码
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        /// <summary>
        /// 设备编码
        /// </summary>
        [XmlElement("DevCode")]
        public string DevCode { get; set; }

        /// <summary>
        /// 统一接入编码
        /// </summary>
        [XmlElement("UnifiedCode")]
        [RegexpValidation("^[-_0-9a-zA-Z@#]{{PARAM=0},{PARAM=1}}$",
                "VALIDATE_DIGIT_LETTER_EX",
                "0,64", false, 64)]
        public string UnifiedCode { get; set; }
    }
}
