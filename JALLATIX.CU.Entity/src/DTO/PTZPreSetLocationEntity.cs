/*
 * Represents one camera preset as a PresetPTZ XML element: camera code, preset index, name and
 * auto-focus switch. The name is stored as a CDATA section so its text is written unescaped inside
 * Name. A string property gives code a view over that section, and OrderID turns the text index
 * into a number for ordering.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 预置位
    /// </summary>
    [Serializable]
    [XmlRootAttribute("PresetPTZ")]
    public class PTZPreSetLocationEntity : EntityBase
    {
        private string presetCameraCode;
        private string preSetLocationID;
        private XmlCDataSection name; 
        private EnumAutoFocus isAutoFocus;

        /// <summary>
        /// 预置位所属摄像机编码
        /// </summary>
        [XmlElement("CameraCode")]
        public string PresetCameraCode
        {
            get { return presetCameraCode; }
            set { presetCameraCode = value; }
        }

        /// <summary>
        /// 预置位编号
        /// </summary>
        [XmlElement("Index")]
        public string PreSetLocationID
        {
            get { return preSetLocationID; }
            set { preSetLocationID = value; }
        }


        /// <summary>
        /// 预置位名称
        /// </summary>
        [XmlElement("Name", typeof(XmlCDataSection))]
        public XmlCDataSection PreSetLocationNameCDATA
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// 预置位名称
        /// </summary>
        [XmlIgnore]
        public string PreSetLocationName
        {
            get 
            {
                // When the Name element is missing, the section is null and this reads back as
                // null, not as an empty string.
                return PreSetLocationNameCDATA == null ? null : PreSetLocationNameCDATA.Value;
            }
            set
            {
                // A new XmlDocument serves only as a factory for the CDATA node, which is never
                // attached to that document's tree.
                XmlDocument xmlDoc = new XmlDocument();
                PreSetLocationNameCDATA = xmlDoc.CreateCDataSection(value);
            }
        }


        /// <summary>
        /// 0为关闭自动对焦，1为开启自动对焦
        /// </summary>
        [XmlElement("IsAutoFocus")]
        public EnumAutoFocus FocusSwitch
        {
            get { return isAutoFocus; }
            set { isAutoFocus = value; }
        }

        /// <summary>
        /// 顺序号
        /// </summary>
        public int OrderID
        {
            get
            {
                int layerNO;
                // The TryParse result is ignored, so a null or non-numeric index such as "A1"
                // yields 0, while "12" yields 12. The property has no setter, so the XML
                // serializer skips it.
                int.TryParse(PreSetLocationID, out layerNO);
                return layerNO;
            }
        }
    }
}
