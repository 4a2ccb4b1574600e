/*
 * Defines XML data shapes for two separate needs: a per-group summary of how many cameras do or do
 * not show map coordinates, and device capability fragments for alarm inputs and outputs,
 * channels, modes, intelligent streams, profiles and variable bit rate. The capability classes use
 * uppercase element and attribute names, with VALUE and IS_SUPPORT attributes and BEGIN and END
 * child elements where they appear. They nest by reference: an alarm input holds an auto-clear
 * time, an alarm output a hold time, a channel a list of modes, and a mode a video description.
 * Each class only stores what it is given.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 域对象信息实体
    /// </summary>
    [Serializable]
    [XmlRoot("Group")]
    public class CoordinateInfoEntity:EntityBase
    {
       
		
		/// <summary>
		/// GroupId and ParentGroupId are plain strings; nothing here links a group to a parent
		/// object, so any tree must be built from the codes outside this class.
		/// </summary>
		private string m_groupId; 
		/// <summary>
		/// 域编码
		/// </summary>
		[XmlElement("GroupId")]
		public virtual string GroupId
		{
			 get{ return m_groupId;}
			 set{m_groupId = value;}
		}
		
		private string m_parentGroupId; 
		/// <summary>
		/// 父域编码
		/// </summary>
		[XmlElement("ParentGroupId")]
		public virtual string ParentGroupId
		{
			 get{ return m_parentGroupId;}
			 set{m_parentGroupId = value;}
		}
		
		private string m_groupName; 
		/// <summary>
		/// 域名称
		/// </summary>
		[XmlElement("GroupName")]
		public virtual string GroupName
		{
			 get{ return m_groupName;}
			 set{m_groupName = value;}
		}
		
		/// <summary>
		/// DevNum, HasGisDevNum and NotHasGisDevNum are set independently; this class does not
		/// enforce that the two partial counts add up to the total.
		/// </summary>
		private int m_devNum; 
		/// <summary>
		/// 组织内摄像机总数
		/// </summary>
		[XmlElement("DevNum")]
		public virtual int DevNum
		{
			 get{ return m_devNum;}
			 set{m_devNum = value;}
		}
		
		private int m_hasGisDevNum; 
		/// <summary>
		/// 展示了坐标的摄像机数量
		/// </summary>
		[XmlElement("HasGisDevNum")]
		public virtual int HasGisDevNum
		{
			 get{ return m_hasGisDevNum;}
			 set{m_hasGisDevNum = value;}
		}
		
		private int m_notHasGisDevNum; 
		/// <summary>
		/// 未展示坐标的摄像机数量
		/// </summary>
		[XmlElement("NotHasGisDevNum")]
		public virtual int NotHasGisDevNum
		{
			 get{ return m_notHasGisDevNum;}
			 set{m_notHasGisDevNum = value;}
		}
		
		/// <summary>
		/// Stored as given rather than computed: with DevNum 8 and HasGisDevNum 2 the property
		/// still holds whatever was assigned, not 0.25 or 25, so its scale depends on the code that
		/// fills it.
		/// </summary>
		private double m_hasGisPercent; 
		/// <summary>
		/// 展示坐标设备数量占比
		/// </summary>
		[XmlElement("HasGisPercent")]
		public virtual double HasGisPercent
		{
			 get{ return m_hasGisPercent;}
			 set{m_hasGisPercent = value;}
		}
    
    }

    /// <summary>
    /// 报警输入实体
    /// </summary>
    [Serializable]
    [XmlRoot("ALARM_IN")]
    public class AlarmIn
    {
        /// <summary>
        /// Null until set or deserialized from an AUTO_CLEAR_ALARM_TIME child; when null the
        /// element is left out on serialization.
        /// </summary>
        private AutoClearAlarmTime m_autoClearAlarmTime;

        [XmlElement("AUTO_CLEAR_ALARM_TIME")]
        public AutoClearAlarmTime AutoClearAlarmTimeInfo
        {
            get { return m_autoClearAlarmTime; }
            set { m_autoClearAlarmTime = value; }
        }
    }

    /// <summary>
    /// 报警输出实体
    /// </summary>
    [Serializable]
    [XmlRoot("ALARM_OUT")]
    public class AlarmOut
    {
        /// <summary>
        /// Same pattern as AlarmIn: one optional HOLD_TIME child, null when the XML lacks it.
        /// </summary>
        private HoldTime m_holdTime;

        [XmlElement("HOLD_TIME")]
        public HoldTime HoldTimeInfo
        {
            get { return m_holdTime; }
            set { m_holdTime = value; }
        }
    }

    /// <summary>
    /// 探测器报警时间实体
    /// </summary>
    [Serializable]
    [XmlRoot("AUTO_CLEAR_ALARM_TIME")]
    public class AutoClearAlarmTime
    {
        /// <summary>
        /// The VALUE attribute is stored apart from BeginValue and EndValue, which come from BEGIN
        /// and END child elements; nothing here checks that Value lies between them.
        /// </summary>
        private int m_value;

        [XmlAttribute("VALUE")]
        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        /// <summary>
        /// IS_SUPPORT is read and written by enum member name, so attribute text matching no
        /// DeviceAblitiesType member makes deserialization fail.
        /// </summary>
        private Enums.DeviceAblitiesType m_isSupport;

        [XmlAttribute("IS_SUPPORT")]
        public Enums.DeviceAblitiesType IsSupport
        {

            get { return m_isSupport; }

            set { m_isSupport = value; }
        }

        /// <summary>
        /// As an int element, an empty or non-numeric BEGIN makes deserialization fail, while a
        /// missing BEGIN leaves 0.
        /// </summary>
        private int m_begin;

        [XmlElement(ElementName = "BEGIN")]
        public int BeginValue
        {
            get { return m_begin; }

            set { m_begin = value; }
        }

        private int m_end;

        [XmlElement(ElementName = "END")]
        public int EndValue
        {
            get { return m_end; }

            set { m_end = value; }
        }

    }

    /// <summary>
    /// 探测器关联的通道实体
    /// </summary>
    [Serializable]
    [XmlRoot("CHANNEL")]
    public class Channel
    {
        private int m_value;

        [XmlAttribute("VALUE")]
        public int Value
        {
            get { return m_value; }

            set { m_value = value; }
        }

        /// <summary>
        /// Serialized as a MODE_LIST wrapper with one MODE child per entry; when the wrapper is
        /// absent on input the list stays null, so readers should check before iterating.
        /// </summary>
        private List<Mode> m_modeList;

        [XmlArray("MODE_LIST")]
        [XmlArrayItem("MODE")]
        public List<Mode> ModeListInfo
        {
            get { return m_modeList; }

            set { m_modeList = value; }
        }

    }

    /// <summary>
    /// Hold time for an alarm output, laid out exactly like AutoClearAlarmTime: VALUE and
    /// IS_SUPPORT attributes plus BEGIN and END child elements.
    /// </summary>
    [Serializable]
    [XmlRoot("HOLD_TIME")]
    public class HoldTime
    {
        private int m_value;

        [XmlAttribute("VALUE")]
        public int Value
        {
            get { return m_value; }

            set { m_value = value; }
        }

        private Enums.DeviceAblitiesType m_isSupport;

        [XmlAttribute("IS_SUPPORT")]
        public Enums.DeviceAblitiesType IsSupport
        {
            get { return m_isSupport; }

            set { m_isSupport = value; }
        }

        private int m_begin;

        [XmlElement(ElementName = "BEGIN")]
        public int BeginValue
        {
            get { return m_begin; }

            set { m_begin = value; }
        }

        private int m_end;

        [XmlElement(ElementName = "END")]
        public int EndValue
        {
            get { return m_end; }

            set { m_end = value; }
        }
    }

    /// <summary>
    /// 智能码流实体
    /// </summary>
    [Serializable]
    [XmlRoot("INTELLIGENCE")]
    public class IntelligenceCode
    {
        /// <summary>
        /// XmlElement on a list writes each entry as a bare TYPE element directly under
        /// INTELLIGENCE with no wrapper, unlike Channel's MODE_LIST; TYPE elements are collected in
        /// document order.
        /// </summary>
        private List<CommonType> m_commonTypeList;

        [XmlElement("TYPE")]
        public List<CommonType> IntelligenceCodeList
        {
            get { return m_commonTypeList; }

            set { m_commonTypeList = value; }
        }

        /// <summary>
        /// PROFILE, PIC_QUALITY and BIT_RATE_TYPE each hold a single CommonType, null when their
        /// element is missing.
        /// </summary>
        private CommonType m_profile;

        [XmlElement("PROFILE")]
        public CommonType Profile
        {
            get { return m_profile; }

            set { m_profile = value; }
        }

        /// <summary>
        /// A missing N_TYPE leaves 0, which cannot be told apart from an explicit 0.
        /// </summary>
        private int m_nType;

        [XmlElement("N_TYPE")]
        public int Ntype
        {
            get { return m_nType; }

            set { m_nType = value; }
        }

        private CommonType m_picQuality;

        [XmlElement("PIC_QUALITY")]
        public CommonType PicQuality
        {
            get { return m_picQuality; }

            set { m_picQuality = value; }
        }

        private CommonType m_bitrateType;

        [XmlElement("BIT_RATE_TYPE")]
        public CommonType BitrateType
        {
            get { return m_bitrateType; }

            set { m_bitrateType = value; }
        }

    }

    /// <summary>
    /// One entry of a channel's MODE_LIST: a VALUE attribute plus an optional VIDEO child that
    /// stays null when absent.
    /// </summary>
    [Serializable]
    [XmlRoot("MODE")]
    public class Mode
    {
        private int m_value;

        [XmlAttribute("VALUE")]
        public int Value
        {
            get { return m_value; }

            set { m_value = value; }
        }

        private Vedio m_vedio;

        [XmlElement("VIDEO")]
        public Vedio VideoInfo
        {
            get { return m_vedio; }

            set { m_vedio = value; }
        }

    }

    /// <summary>
    /// 资源接入能力描述
    /// </summary>
    [Serializable]
    [XmlRoot("PROFILE_LIST")]
    public class Profile
    {
        /// <summary>
        /// The PROFILE_LIST root name applies only when Profile is serialized on its own; its
        /// entries are unwrapped TYPE elements as in IntelligenceCode.
        /// </summary>
        private List<CommonType> m_commonTypeList;

        [XmlElement("TYPE")]
        public List<CommonType> ProfileList
        {
            get { return m_commonTypeList; }

            set { m_commonTypeList = value; }
        }

    }

    /// <summary>
    /// 可变比特率能力类
    /// </summary>
    [Serializable]
    [XmlRoot("VARIABLE_BIT")]
    public class VariableBitRate
    {
        /// <summary>
        /// Same unwrapped TYPE list layout as Profile, under a VARIABLE_BIT root when serialized on
        /// its own.
        /// </summary>
        private List<CommonType> m_commonTypeList;

        [XmlElement("TYPE")]
        public List<CommonType> VariableBitRateList
        {
            get { return m_commonTypeList; }

            set { m_commonTypeList = value; }
        }

    }

}
