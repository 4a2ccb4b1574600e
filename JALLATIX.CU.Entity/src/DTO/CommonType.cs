/*
 * Maps a TYPE XML element to an object through XmlSerializer: the VALUE attribute, the element
 * text, and the child P_TYPE, N_TYPE, repeated RATE and BIT_RATE elements. Width and Height are
 * not serialized. They can only be filled by assigning AttributeValue, whose setter parses a
 * width*height string. DisplayValue is also skipped by the serializer, so it holds only what code
 * sets after loading.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("TYPE")]
    public class CommonType
    {

        /// <summary>
        /// 类型值
        /// </summary>
        private string attributeValue;

        /// <summary>
        /// 值的描述
        /// </summary>
        private string typeValue;

        /// <summary>
        /// 宽度
        /// </summary>
        private int width;

        /// <summary>
        /// 高度
        /// </summary>
        private int height;

        /// <summary>
        /// 显示值
        /// </summary>
        private string displayValue;

        /// <summary>
        /// P制类型
        /// </summary>
        private PType pTypeValue;

        /// <summary>
        /// N制类型
        /// </summary>
        private NType nTypeValue;

        /// <summary>
        /// 帧率范围
        /// </summary>
        private List<Rate> rateList;

        /// <summary>
        /// 码率范围
        /// </summary>
        private BitRate bitRateInfo;

        /// <summary>
        /// 元素的值
        /// </summary>
        [XmlText]
        public string TypeValue
        {
            get { return this.typeValue; }
            set { this.typeValue = value; }
        }

        /// <summary>
        /// 宽度。
        /// </summary>
        [XmlIgnore]
        public int Width
        {
            get { return this.width; }
            private set { this.width = value; }
        }

        /// <summary>
        /// 高度。
        /// </summary>
        [XmlIgnore]
        public int Height
        {
            get { return this.height; }
            private set { this.height = value; }
        }

        /// <summary>
        /// 属性VALUE值
        /// </summary>
        [XmlAttribute("VALUE")]
        public string AttributeValue
        {
            get
            {
                return attributeValue;
            }
            set
            {
                attributeValue = value;
                // Null or empty input still stores the raw value, but Width and Height keep
                // whatever they held before, which is 0 on a new instance.
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                // Only a value with exactly one '*' gives two parts: "704*576" sets Width 704 and
                // Height 576, while "CIF" or "1*2*3" leaves both sizes unchanged.
                string[] ss = value.Split('*');
                if (ss.Length == 2)
                {
                    try
                    {
                        // Width is assigned before Height is parsed. So "704*abc" sets Width to
                        // 704, keeps the old Height, and logs the parse exception rather than
                        // letting it escape the setter.
                        Width = int.Parse(ss[0]);
                        Height = int.Parse(ss[1]);
                    }
                    catch (Exception ex)
                    {
                        JALLATIX.EIVS.CoreService.LogService.Error(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Excluded from XML, so a deserialized instance has null here until code assigns it.
        /// </summary>
        [XmlIgnore]
        public string DisplayValue
        {
            get { return this.displayValue; }
            set { this.displayValue = value; }
        }
        [XmlElement("P_TYPE")]
        public PType PTypeValue
        {
            get { return this.pTypeValue; }
            set { this.pTypeValue = value; }
        }
        [XmlElement("N_TYPE")]
        public NType NTypeValue
        {
            get { return this.nTypeValue; }
            set { this.nTypeValue = value; }
        }
        /// <summary>
        /// With XmlElement on a list, each RATE element sits directly under TYPE with no wrapper
        /// element, and every occurrence becomes one entry in this list.
        /// </summary>
        [XmlElement("RATE")]
        public List<Rate> RateList
        {
            get { return this.rateList; }
            set { this.rateList = value; }
        }
        [XmlElement("BIT_RATE")]
        public BitRate BitRateInfo
        {
            get { return this.bitRateInfo; }
            set { this.bitRateInfo = value; }
        }
    }

}
