/*
 * Holds the channel-name OSD settings that are read from and written to XML under an OSDNameInfo
 * root. The custom name is kept as a CDATA node, so the serializer writes it as a CDATA section,
 * and the string-typed OSDNameText wraps that node for other code. Only the enable, name-text and
 * blink setters call the inherited NotifyPropertyChanged; the other setters just store the value.
 */
using System;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;
using System.Xml;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// OSD通道名称编辑页面 实体类
    /// </summary>
    [System.Serializable]
    [XmlRoot(ElementName = "OSDNameInfo")]
    public class OSDNameEntity : EntityBase
    {
        /// <summary>
        /// 是否启用
        /// </summary>
        private OSDNameEnableEnum osdNameEnable;
        /// <summary>
        /// OSD自定义名称
        /// </summary>
        private XmlCDataSection osdNameText;
        /// <summary>
        /// 通道名称文字闪烁
        /// </summary>
        private TextBlinkEnableEnum textBlinkEnable;
        /// <summary>
        /// OSD自定义名称
        /// </summary>
        private XmlCDataSection platformOSDNameTextCDATA;

        /// <summary>
        /// Both coordinates are 0 until they are set or deserialized.
        /// </summary>
        private Double textX, textY;

        /// <summary>
        /// 切换的轮播是否开启（0关闭，1开启）
        /// </summary>
        private SwithEnableEnum swithEnable;

        /// <summary>
        /// 切换间隔时间（范围 1-255秒）
        /// </summary>
        private int switchInterval;

        /// <summary>
        /// 是否半透明(0:不可用 1:可用)
        /// </summary>
        private TextTranslucentEnableEnum textTranslucentEnable;


        /// <summary>
        /// 是否启用
        /// </summary>
        [XmlElement(ElementName = "OSDNameEnable")]
        public virtual OSDNameEnableEnum OSDNameEnable
        {
            get { return this.osdNameEnable; }
            set
            {
                this.osdNameEnable = value;
                // The notification is raised after the field is updated, so a handler that reads
                // OSDNameEnable sees the new value.
                this.NotifyPropertyChanged("OSDNameEnable");
            }
        }

        /// <summary>
        /// OSD自定义名称和CDATA节点
        /// </summary>
        [RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "0,32", false, 0)]
        [XmlElement("OSDNameText", typeof(XmlCDataSection))]
        public virtual XmlCDataSection OSDNameTextCDATA
        {
            // The serializer fills and writes this member, so the validation pattern and its 0 to
            // 32 length bounds are attached here and not to the string wrapper. Assigning this
            // property directly raises no change notification.
            get { return this.platformOSDNameTextCDATA; }
            set { this.platformOSDNameTextCDATA = value; }
        }

        /// <summary>
        /// OSD自定义名称
        /// </summary>
        [XmlIgnore]
        public virtual string OSDNameText
        {
            get
            {
                // A missing node, for example after reading XML that has no OSDNameText element,
                // reads as an empty string and not as null.
                return null == this.OSDNameTextCDATA ? String.Empty : this.OSDNameTextCDATA.Value;
            }

            set
            {
                // A new XmlDocument is needed only to create the CDATA node. Each assignment
                // replaces the node instead of editing the old one.
                XmlDocument xmlDocument = new XmlDocument();
                this.OSDNameTextCDATA = xmlDocument.CreateCDataSection(value);
                // The notification uses the name OSDNameText, not OSDNameTextCDATA.
                this.NotifyPropertyChanged("OSDNameText");
            }
        }

        /// <summary>
        /// OSD无边框名称X坐标值
        /// </summary>
        [XmlElement(ElementName = "TextX")]
        public virtual double TextX
        {
            get { return this.textX; }
            set { this.textX = value; }
        }

        /// <summary>
        /// OSD无边框名称Y坐标值
        /// </summary>
        [XmlElement(ElementName = "TextY")]
        public virtual double TextY
        {
            get { return this.textY; }
            set { this.textY = value; }
        }

        /// <summary>
        /// 切换的轮播是否开启（0关闭，1开启）
        /// </summary>
        [XmlElement(ElementName = "SwithEnable")]
        public virtual SwithEnableEnum SwithEnable
        {
            get { return this.swithEnable; }
            set { this.swithEnable = value; }
        }

        /// <summary>
        /// 切换间隔时间（范围 1-255秒）
        /// </summary>
        [XmlElement(ElementName = "SwitchInterval")]
        public virtual int SwitchInterval
        {
            get { return this.switchInterval; }
            // No range attribute or check is applied here, so any int is stored and serialized as
            // given.
            set { this.switchInterval = value; }
        }

        /// <summary>
        /// 文本格式——通道名称文字闪烁
        /// </summary>
        [XmlElement(ElementName = "TextBlinkEnable")]
        public virtual TextBlinkEnableEnum TextBlinkEnable
        {
            get { return this.textBlinkEnable; }
            set
            {
                this.textBlinkEnable = value;
                this.NotifyPropertyChanged("TextBlinkEnable");
            }
        }

        /// <summary>
        /// 文本格式——通道名称文字半透明
        /// </summary>
        [XmlElement(ElementName = "TextTranslucentEnable")]
        public virtual TextTranslucentEnableEnum TextTranslucentEnable
        {
            get { return this.textTranslucentEnable; }
            // Like TextX, TextY, SwithEnable and SwitchInterval, this setter stores the value
            // without calling NotifyPropertyChanged.
            set { this.textTranslucentEnable = value; }
        }
    }
}
