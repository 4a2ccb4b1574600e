/*
 * Holds device capability and configuration data as plain XML-mapped objects: driver and vendor
 * lists, flow control, hue and saturation bounds, frame interval types, camera ISP ranges, parity,
 * stop bits, serial and video format types, PTZ parameters and stream encode modes. Each class
 * keeps a private field behind a public property, and its XmlSerializer attributes fix the element
 * and attribute names. Types nest into a tree, such as IspPara holding the range classes and
 * IFrameInternal holding PType and NType. No fields have initializers, so lists and child objects
 * stay null until the XML or a caller sets them. PType and NType are the only classes that derive
 * a value: they split their text content on commas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    #region 驱动接口及厂商列表信息 表

    /// <summary>
    /// 驱动接口及厂商列表信息 表
    /// </summary>
    [Serializable()]
    [XmlRoot("ROOT")]
    public class DriverList
    {
        #region public Var

        /// <summary>
        /// Null on a new instance, so callers must check it before enumerating.
        /// </summary>
        private List<Driver> _drivers;
        /// <summary>
        /// XmlArray with XmlArrayItem nests items under a wrapper element, giving DRIVERLIST
        /// containing repeated DRIVER elements. Changing either string breaks reading XML that
        /// already uses these names.
        /// </summary>
        [XmlArray("DRIVERLIST")]
        [XmlArrayItem("DRIVER")]
        public List<Driver> Drivers
        {
            get { return _drivers; }
            set { _drivers = value; }
        }

        private List<Vender> _venders;
        /// <summary>
        /// The element names need not match the property name. Venders reads a DEVICELIST wrapper
        /// whose items are VENDOR elements.
        /// </summary>
        [XmlArray("DEVICELIST")]
        [XmlArrayItem("VENDOR")]
        public List<Vender> Venders
        {
            get { return _venders; }
            set { _venders = value; }
        }

        private List<EncodeTypeInfo> _encodeTypeInfos;
        /// <summary>
        /// Encode types come from a PROFILE wrapper holding repeated ENCODE_TYPE elements.
        /// </summary>
        [XmlArray("PROFILE")]
        [XmlArrayItem("ENCODE_TYPE")]
        public List<EncodeTypeInfo> EncodeTypeInfos
        {
            get
            {
                return this._encodeTypeInfos;
            }
            set
            {
                this._encodeTypeInfos = value;
            }
        }
        #endregion
    }

    #endregion

    #region 流程控制 表
    /// <summary>
    /// 流程控制 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("FLOW_CONTROL")]
    public class FlowControl
    {
        #region public Var

        /// <summary>
        /// A list with only XmlElement has no wrapper. Each TYPE child sits directly under
        /// FLOW_CONTROL, and each one becomes one CommonType entry.
        /// </summary>
        private List<CommonType> _commonTypeList;
        [XmlElement("TYPE")]
        public List<CommonType> CommonTypeList
        {
            get { return _commonTypeList; }
            set { _commonTypeList = value; }
        }
        #endregion
    }
        #endregion

    #region 色度 表
    /// <summary>
    /// 色度 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("HUE")]
    public class Hue
    {
        #region public Var

        /// <summary>
        /// All three Hue values are XML attributes read as raw strings with no parsing or range
        /// check. For example, BEGIN="0" END="255" gives Begin "0" and End "255", and the caller
        /// must convert them.
        /// </summary>
        private string _begin;
        [XmlAttribute("BEGIN")]
        public string Begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        private string _end;
        [XmlAttribute("END")]
        public string End
        {
            get { return _end; }
            set { _end = value; }
        }

        /// <summary>
        /// Nothing checks that DEFAULT falls between BEGIN and END.
        /// </summary>
        private string _default;
        [XmlAttribute("DEFAULT")]
        public string Default
        {
            get { return _default; }
            set { _default = value; }
        }
        #endregion
    }

    #endregion

    #region 帧间隔,分为IP类型和IBP类型，具体类型根据分辨率，帧率等参数组合后由获取能力集返回 表

    /// <summary>
    /// 帧间隔,分为IP类型和IBP类型，具体类型根据分辨率，帧率等参数组合后由获取能力集返回 表
    /// </summary>
    [Serializable()]
    [XmlRoot("IFRAME_INTERVAL")]
    public class IFrameInternal
    {
        #region public Var

        /// <summary>
        /// When the P_TYPE element is absent, this stays null. N_TYPE works the same way, and both
        /// can appear at once.
        /// </summary>
        private PType _pType;
        [XmlElement("P_TYPE")]
        public PType PTypeInfo
        {
            get { return _pType; }
            set { _pType = value; }
        }

        private NType _nType;
        [XmlElement("N_TYPE")]
        public NType NTypeInfo
        {
            get { return _nType; }
            set { _nType = value; }
        }
        #endregion
    }

    #endregion

    #region 摄像机ISP参数 表

    /// <summary>
    /// 摄像机ISP参数 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("ISP_PARA")]
    public class IspPara
    {
        #region public Var

        /// <summary>
        /// XmlRoot on the child classes only applies when a child is serialized on its own. Inside
        /// IspPara, each child's element name comes from the XmlElement attribute on its property,
        /// such as EXPOSURE_TIME here.
        /// </summary>
        private ExposureTime _exposalTime;
        [XmlElement("EXPOSURE_TIME")]
        public ExposureTime ExposalTime
        {
            get { return _exposalTime; }
            set { _exposalTime = value; }
        }

        private ExposureGain _exposalGain;
        [XmlElement("EXPOSURE_GAIN")]
        public ExposureGain ExposalGain
        {
            get { return _exposalGain; }
            set { _exposalGain = value; }
        }

        /// <summary>
        /// ExposalIrish is the property name as it stands, and it maps to EXPOSURE_IRIS. Renaming
        /// the property does not change the XML, but renaming the attribute string does.
        /// </summary>
        private ExposureIris _exposalIrish;
        [XmlElement("EXPOSURE_IRIS")]
        public ExposureIris ExposalIrish
        {
            get { return _exposalIrish; }
            set { _exposalIrish = value; }
        }

        private FocusSpeed _focusSpeed;
        [XmlElement("FOCUS_SPEED")]
        public FocusSpeed FocusSpeed
        {
            get { return _focusSpeed; }
            set { _focusSpeed = value; }
        }

        private Sharpness _sharpnes;
        [XmlElement("SHARPNESS")]
        public Sharpness Sharpness
        {
            get { return _sharpnes; }
            set { _sharpnes = value; }
        }

        private CrGain _crGain;
        [XmlElement("CR_GAIN")]
        public CrGain CrGain
        {
            get
            {
                return _crGain;
            }
            set
            {
                _crGain = value;
            }
        }

        /// <summary>
        /// When a child element such as CB_GAIN is missing, its property stays null. Code that
        /// reads CbGain.Begin needs a null check first.
        /// </summary>
        private CbGain _cbGain;
        [XmlElement("CB_GAIN")]
        public CbGain CbGain
        {
            get
            {
                return _cbGain;
            }
            set
            {
                _cbGain = value;
            }
        }
        #endregion
    }
    #endregion

    #region 曝光时间 表
    /// <summary>
    /// 曝光时间 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("EXPOSURE_TIME")]
    public class ExposureTime
    {
        #region public Var

        /// <summary>
        /// Unlike the Hue attributes, these bounds are child elements parsed as double. A missing
        /// BEGIN leaves 0.0, and non-numeric text makes deserialization fail instead of producing a
        /// value.
        /// </summary>
        private double _begin;
        [XmlElement("BEGIN")]
        public double Begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        /// <summary>
        /// Nothing checks that End is at least Begin, so a reversed range passes through unchanged.
        /// </summary>
        private double _end;
        [XmlElement("END")]
        public double End
        {
            get { return _end; }
            set { _end = value; }
        }
        #endregion
    }
    #endregion

    #region 曝光增益 表
    /// <summary>
    /// 曝光增益 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("EXPOSURE_GAIN")]
    public class ExposureGain
    {
        #region public Var

        /// <summary>
        /// Gain uses the same BEGIN/END double shape as exposure time and follows the same parsing
        /// rules.
        /// </summary>
        private double _begin;
        [XmlElement("BEGIN")]
        public double Begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        private double _end;
        [XmlElement("END")]
        public double End
        {
            get { return _end; }
            set { _end = value; }
        }
        #endregion
    }
    #endregion

    #region 曝光光圈 表
    /// <summary>
    /// 曝光光圈 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("EXPOSURE_IRIS")]
    public class ExposureIris
    {
        #region public Var

        /// <summary>
        /// Iris bounds follow the same BEGIN/END double pattern.
        /// </summary>
        private double _begin;
        [XmlElement("BEGIN")]
        public double Begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        private double _end;
        [XmlElement("END")]
        public double End
        {
            get { return _end; }
            set { _end = value; }
        }
        #endregion
    }
    #endregion

    #region 聚焦速度 表
    /// <summary>
    /// 聚焦速度 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("FOCUS_SPEED")]
    public class FocusSpeed
    {

        #region public Var

        /// <summary>
        /// Focus speed bounds follow the same BEGIN/END double pattern.
        /// </summary>
        private double _begin;
        [XmlElement("BEGIN")]
        public double Begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        private double _end;
        [XmlElement("END")]
        public double End
        {
            get { return _end; }
            set { _end = value; }
        }
        #endregion
    }
    #endregion

    #region 焦点限制 表
    /// <summary>
    /// 焦点限制 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("FOCUS_LIMIT")]
    public class FocusLimit
    {
        #region public Var

        /// <summary>
        /// FocusLimit has the same shape as the other range classes, with its root element named
        /// FOCUS_LIMIT.
        /// </summary>
        private double _begin;
        [XmlElement("BEGIN")]
        public double Begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        private double _end;
        [XmlElement("END")]
        public double End
        {
            get { return _end; }
            set { _end = value; }
        }
        #endregion
    }
    #endregion

    #region 锐度 表
    /// <summary>
    /// 锐度 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("SHARPNESS")]
    public class Sharpness
    {

        #region public Var

        /// <summary>
        /// Sharpness bounds follow the same BEGIN/END double pattern.
        /// </summary>
        private double _begin;
        [XmlElement("BEGIN")]
        public double Begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        private double _end;
        [XmlElement("END")]
        public double End
        {
            get { return _end; }
            set { _end = value; }
        }

        #endregion
    }
    #endregion

    #region Cr增益 表
    /// <summary>
    /// Cr增益 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("CR_GAIN")]
    public class CrGain
    {
        #region public Var

        /// <summary>
        /// The Cr gain lower bound is parsed as double from a BEGIN child element.
        /// </summary>
        private double _begin;
        [XmlElement("BEGIN")]
        public double Begin
        {
            get
            {
                return _begin;
            }
            set
            {
                _begin = value;
            }
        }

        private double _end;
        [XmlElement("END")]
        public double End
        {
            get
            {
                return _end;
            }
            set
            {
                _end = value;
            }
        }
        #endregion
    }
    #endregion

    #region Cb增益 表
    /// <summary>
    /// Cb增益 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("CB_GAIN")]
    public class CbGain
    {
        #region public Var

        /// <summary>
        /// The Cb gain bounds mirror CrGain exactly, differing only in the root name CB_GAIN.
        /// </summary>
        private double _begin;
        [XmlElement("BEGIN")]
        public double Begin
        {
            get
            {
                return _begin;
            }
            set
            {
                _begin = value;
            }
        }

        private double _end;
        [XmlElement("END")]
        public double End
        {
            get
            {
                return _end;
            }
            set
            {
                _end = value;
            }
        }
        #endregion
    }
    #endregion

    #region N_TYPE 表
    /// <summary>
    /// N_TYPE 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("N_TYPE")]
    public class NType
    {
        #region public Var

        /// <summary>
        /// XmlText takes the element's text content, so N_TYPE carries a comma-separated value
        /// string next to its BEGIN and END child elements.
        /// </summary>
        private string _typeValue;
        [XmlText()]
        public string TypeValue
        {
            get { return _typeValue; }
            set { _typeValue = value; }
        }

        /// <summary>
        /// Every read builds a new list from TypeValue. Adding to or removing from the result does
        /// not change TypeValue.
        /// </summary>
        public List<string> NFormatValues
        {
            get
            {
                // With no text content, the result is an empty list, not null, so callers can
                // enumerate it without a check.
                if (TypeValue == null)
                    return new List<string>();
                // The split does no trimming and does not drop empty entries. "a,b" gives
                // ["a","b"], "a, b" gives ["a"," b"], and an empty string gives one empty entry.
                return TypeValue.Split(',').ToList();
            }
        }

        /// <summary>
        /// Unlike the ISP ranges, these bounds are parsed as int. A fractional value such as 1.5
        /// fails deserialization.
        /// </summary>
        private int _begin;
        [XmlElement("BEGIN")]
        public int Begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        private int _end;
        [XmlElement("END")]
        public int End
        {
            get { return _end; }
            set { _end = value; }
        }
        #endregion
    }
    #endregion

    #region 校验位 表
    /// <summary>
    /// 校验位 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("PARITY")]
    public class Parity
    {
        #region public Var

        /// <summary>
        /// Items are PARITY elements nested directly inside the PARITY root, with no wrapper. For
        /// example, a root holding two PARITY children gives a list of two ParityItem objects.
        /// </summary>
        private List<ParityItem> _parityItemList;
        [XmlElement("PARITY")]
        public List<ParityItem> ParityItemList
        {
            get { return _parityItemList; }
            set { _parityItemList = value; }
        }
        #endregion
    }
    #endregion

    #region 多个校验位表 表
    /// <summary>
    /// 多个校验位表 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("PARITY")]
    public class ParityItem
    {

        #region public Var

        /// <summary>
        /// The item's text content, taken as is.
        /// </summary>
        private string _parityItemValue;
        [XmlText()]
        public string ParityItemValue
        {
            get { return _parityItemValue; }
            set { _parityItemValue = value; }
        }

        /// <summary>
        /// The TYPE attribute on each inner PARITY element. Its value is kept as a string with no
        /// check.
        /// </summary>
        private string _parityItemType;
        [XmlAttribute("TYPE")]
        public string ParityItemType
        {
            get { return _parityItemType; }
            set { _parityItemType = value; }
        }

        #endregion
    }
    #endregion

    #region P_TYPE 表
    /// <summary>
    /// P_TYPE 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("P_TYPE")]
    public class PType
    {
        #region public Var

        private string _typeValue;
        [XmlText()]
        public string TypeValue
        {
            get { return _typeValue; }
            set { _typeValue = value; }
        }

        /// <summary>
        /// Works the same way as NFormatValues. A new list is split on commas from TypeValue on
        /// every read, and null text gives an empty list.
        /// </summary>
        public List<string> PFormatValues
        {
            get
            {
                if (TypeValue == null)
                    return new List<string>();
                return TypeValue.Split(',').ToList();
            }
        }

        /// <summary>
        /// Integer bounds for the P type. A missing element leaves 0.
        /// </summary>
        private int _begin;
        [XmlElement("BEGIN")]
        public int Begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        private int _end;
        [XmlElement("END")]
        public int End
        {
            get { return _end; }
            set { _end = value; }
        }
        #endregion
    }
    #endregion

    #region PTZ参数 表
    /// <summary>
    /// PTZ参数 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("PTZ_PARAM")]
    public class PTZParam
    {
        #region public Var

        /// <summary>
        /// This element is mapped to DECODER_TYPE. A missing element leaves null.
        /// </summary>
        private DecoderType _decoderType;
        [XmlElement("DECODER_TYPE")]
        public DecoderType DecoderType
        {
            get { return _decoderType; }
            set { _decoderType = value; }
        }

        /// <summary>
        /// This element is mapped to DECODER_ADDRESS. A missing element leaves null.
        /// </summary>
        private DecoderAddress _decoderAddress;
        [XmlElement("DECODER_ADDRESS")]
        public DecoderAddress DecoderAddress
        {
            get { return _decoderAddress; }
            set { _decoderAddress = value; }
        }
        #endregion
    }
    #endregion

    #region rate 表
    /// <summary>
    /// rate 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("RATE")]
    public class Rate
    {
        #region public Var

        /// <summary>
        /// The whole text of the RATE element is kept as one unsplit string.
        /// </summary>
        private string _rateValue;
        [XmlText()]
        public string RateValue
        {
            get { return _rateValue; }
            set { _rateValue = value; }
        }
        #endregion
    }
    #endregion

    #region 饱和度 表
    /// <summary>
    /// 饱和度 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("SATURATION")]
    public class Saturation
    {
        #region public Var

        /// <summary>
        /// Saturation has the same attribute-string shape as Hue: BEGIN, END and DEFAULT are stored
        /// unparsed.
        /// </summary>
        private string _begin;
        [XmlAttribute("BEGIN")]
        public string Begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        private string _end;
        [XmlAttribute("END")]
        public string End
        {
            get { return _end; }
            set { _end = value; }
        }

        private string _default;
        [XmlAttribute("DEFAULT")]
        public string Default
        {
            get { return _default; }
            set { _default = value; }
        }
        #endregion
    }
    #endregion

    #region 串口类型 表
    /// <summary>
    /// 串口类型 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("SERIAL_TYPE")]
    public class SerialType
    {
        #region public Var

        /// <summary>
        /// Repeated TYPE elements directly under SERIAL_TYPE, with no wrapper.
        /// </summary>
        private List<CommonType> _commonTypes;
        [XmlElement("TYPE")]
        public List<CommonType> CommonTypes
        {
            get { return _commonTypes; }
            set { _commonTypes = value; }
        }
        #endregion
    }
    #endregion

    #region 停止位 表
    /// <summary>
    /// 停止位 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("STOP_BIT")]
    public class StopBit
    {
        #region public Var

        /// <summary>
        /// Each BIT child of STOP_BIT becomes one BitItem, in document order.
        /// </summary>
        private List<BitItem> _bitList;
        [XmlElement("BIT")]
        public List<BitItem> BitList
        {
            get { return _bitList; }
            set { _bitList = value; }
        }
        #endregion
    }
    #endregion

    #region 视频制式 表
    /// <summary>
    /// 视频制式 表.
    /// </summary>
    [Serializable()]
    [XmlRoot("VIDEO_FORMAT")]
    public class VideoFormat
    {
        #region public Var

        /// <summary>
        /// Repeated TYPE elements directly under VIDEO_FORMAT.
        /// </summary>
        private List<CommonType> _types;
        [XmlElement("TYPE")]
        public List<CommonType> Types
        {
            get { return _types; }
            set { _types = value; }
        }
        #endregion
    }
        #endregion

    /// <summary>
    /// This class uses mixed-case element names (StreamInfo, StreamType), unlike the upper-case
    /// names used elsewhere, and XML matching is case-sensitive.
    /// </summary>
    [Serializable()]
    [XmlRoot("StreamInfo")]
    public class StreamInfoEntity
    {
        #region public Var

        /// <summary>
        /// XmlSerializer writes and reads an enum by its member name. An unknown name fails
        /// deserialization, and an unset field holds the enum's zero value.
        /// </summary>
        private Entity.Enums.StreamTypeEnum _streamType;
        /// <summary>
        /// 流类型
        /// </summary>
        [XmlElement("StreamType")]
        public Entity.Enums.StreamTypeEnum StreamType
        {
            get { return _streamType; }
            set { _streamType = value; }
        }
        /// <summary>
        /// Encode modes sit under an EncodeModeList wrapper, each as an EncodeModeInfo element. The
        /// list is null until set.
        /// </summary>
        private List<EncodeModeInfo> _encodeModelist;
        /// <summary>
        /// StreamEncode集合
        /// </summary>
        [XmlArray("EncodeModeList")]
        [XmlArrayItem("EncodeModeInfo")]
        public List<EncodeModeInfo> EncodeModeList
        {
            get { return _encodeModelist; }
            set { _encodeModelist = value; }
        }

        #endregion
    }
}
