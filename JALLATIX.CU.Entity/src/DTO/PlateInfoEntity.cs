/*
 * Describes a recognised plate as XML under a PlateInfo root, with numeric fields kept as int and
 * colour and reserve text kept as strings. Setters only store values and raise no change
 * notification, and none of the length limits in the comments is enforced here.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 车牌信息
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "PlateInfo")]
    public class PlateInfoEntity : PropertyChangedNotifier
    {
        /// <summary>
        /// 车牌类型
        /// <para>固定长度:2</para>
        /// </summary>
        private int plateType;
         /// <summary>
         /// XmlSerializer parses this element's text as an int, so non-numeric content makes
         /// deserialization fail, while a missing element leaves 0.
         /// </summary>
         [XmlElement(ElementName = "PlateType")]
        public int PlateType
        {
            get { return plateType; }
            set { plateType = value; }
        }

        /// <summary>
        /// 车牌颜色
        /// </summary>
        private string  plateColor;
         [XmlElement(ElementName = "PlateColor")]
        public string PlateColor
        {
            get { return plateColor; }
            set { plateColor = value; }
        }

        /// <summary>
        /// 置信度
        /// <para>固定长度:3</para>
        /// </summary>
        private int plateBelieve;
         [XmlElement(ElementName = "PlateBelieve")]
        public int PlateBelieve
        {
            get { return plateBelieve; }
            set { plateBelieve = value; }
        }

        /// <summary>
        /// 备用字段
        /// <para>固定长度:9</para>
        /// </summary>
        private string  reserve;
         /// <summary>
         /// Kept as a string so its content passes through untouched; a missing element leaves it
         /// null.
         /// </summary>
         [XmlElement(ElementName = "Reserve")]
        public string Reserve
        {
            get { return reserve; }
            set { reserve = value; }
        }

        /// <summary>
        /// 车牌所属国家
        /// </summary>
        private int plateLicense;
         [XmlElement(ElementName = "PlateLicense")]
        public int PlateLicense
        {
            get { return plateLicense; }
            set { plateLicense = value; }
        }
    }
}
