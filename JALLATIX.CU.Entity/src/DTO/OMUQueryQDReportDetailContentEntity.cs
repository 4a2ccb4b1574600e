/*
 * Maps the Content reply of a picture-quality detail query through XmlSerializer into a nested
 * tree. Content holds ResultCode and List, List holds one Info, and Info holds one child per fault
 * category: brightness, darkness, blur, snow noise, colour cast, stripe noise, frozen frame,
 * shake, covered lens and lost signal. Each category object wraps a ModuleList element whose
 * ModuleInfo children become a list of QDDeviceInfoEntity. A device flagged for blur is therefore
 * reached as Content/List/Info/BlurInfo/ModuleList/ModuleInfo, and any link on that path can be
 * null when its element is absent.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Shares the root name Content with the other query reply types, so the caller must pick this
    /// type when building the serializer. The root name alone does not tell the replies apart.
    /// </summary>
    [Serializable, XmlRoot("Content")]
    public class OMUQueryQDReportDetailContentEntity
    {
        #region 参数
        /// <summary>
        /// Kept as the raw element text; nothing in this tree checks it for success or failure.
        /// </summary>
        private String m_ResultCode;

        /// <summary>
        /// Holds one Info wrapper, not a collection, despite the List element name.
        /// </summary>
        private OMUQueryQDReportDetailListEntity m_OMUQueryQDReportDetailList;


        #endregion

        #region 属性
        /// <summary>
        /// 结果码
        /// </summary>
        [XmlElement("ResultCode")]
        public String ResultCode
        {
            get { return m_ResultCode; }
            set { m_ResultCode = value; }
        }

        /// <summary>
        /// 业务处理明细列表
        /// </summary>
        [XmlElement("List")]
        public OMUQueryQDReportDetailListEntity OMUQueryQDReportDetailList
        {
            // Null when no List element arrives, so check it before reaching into the category
            // objects.
            get { return m_OMUQueryQDReportDetailList; }
            set { m_OMUQueryQDReportDetailList = value; }
        }
        #endregion
    }
    /// <summary>
    /// 画面质量检测类型信息
    /// </summary>
    [Serializable]
    public class OMUQueryQDReportDetailInfoEntity
    {
        #region 参数
        /// <summary>
        /// 亮度异常
        /// </summary>
        private BrightNessInfoEntity m_BrightNessInfo;

        /// <summary>
        /// 过暗
        /// </summary>
        private DarkNessInfoEntity m_DarkNessInfo;

        /// <summary>
        /// 模糊
        /// </summary>
        private BlurInfoEntity m_BlurInfo;

        /// <summary>
        /// 雪花噪声
        /// </summary>
        private SnowNoiseInfoEntity m_SnowNoiseInfo;

        /// <summary>
        /// 偏色
        /// </summary>
        private ColorCastInfoEntity m_ColorCastInfo;

        /// <summary>
        /// 条纹噪声
        /// </summary>
        private StripeNoiseInfoEntity m_StripeNoiseInfo;

        /// <summary>
        /// 画面冻结
        /// </summary>
        private FrameFrozenInfoEntity m_FrameFrozenInfo;

        /// <summary>
        /// 抖动
        /// </summary>
        private ShakeInfoEntity m_ShakeInfo;

        /// <summary>
        /// 镜头遮挡
        /// </summary>
        private CameraCoverdInfoEntity m_CameraCoverdInfo;

        /// <summary>
        /// 丢失
        /// </summary>
        private LostInfoEntity m_LostInfo;
        #endregion

        #region 属性


        /// <summary>
        /// 亮度异常
        /// </summary>
        [XmlElement("BrightNessInfo")]
        public BrightNessInfoEntity BrightNessInfo
        {
            // Each category property maps its own element name. A category the reply omits stays
            // null rather than becoming an empty object, so null means the element was absent.
            get { return m_BrightNessInfo; }
            set { m_BrightNessInfo = value; }
        }

        /// <summary>
        /// 过暗
        /// </summary>
        [XmlElement("DarkNessInfo")]
        public DarkNessInfoEntity DarkNessInfo
        {
            get { return m_DarkNessInfo; }
            set { m_DarkNessInfo = value; }
        }

        /// <summary>
        /// 模糊
        /// </summary>
        [XmlElement("BlurInfo")]
        public BlurInfoEntity BlurInfo
        {
            // When building a reply for tests or requests, set only the categories needed. Null
            // properties are left out of the serialized XML.
            get { return m_BlurInfo; }
            set { m_BlurInfo = value; }
        }

        /// <summary>
        /// 雪花噪声
        /// </summary>
        [XmlElement("SnowNoiseInfo")]
        public SnowNoiseInfoEntity SnowNoiseInfo
        {
            get { return m_SnowNoiseInfo; }
            set { m_SnowNoiseInfo = value; }
        }

        /// <summary>
        /// 偏色
        /// </summary>
        [XmlElement("ColorCastInfo")]
        public ColorCastInfoEntity ColorCastInfo
        {
            get { return m_ColorCastInfo; }
            set { m_ColorCastInfo = value; }
        }

        /// <summary>
        /// 条纹噪声
        /// </summary>
        [XmlElement("StripeNoiseInfo")]
        public StripeNoiseInfoEntity StripeNoiseInfo
        {
            get { return m_StripeNoiseInfo; }
            set { m_StripeNoiseInfo = value; }
        }

        /// <summary>
        /// 画面冻结
        /// </summary>
        [XmlElement("FrameFrozenInfo")]
        public FrameFrozenInfoEntity FrameFrozenInfo
        {
            // Every category uses the same two-step access, the category property and then its
            // list (for example FrameFrozenInfo.FrameFrozenInfoList), and either step may yield
            // null.
            get { return m_FrameFrozenInfo; }
            set { m_FrameFrozenInfo = value; }
        }

        /// <summary>
        /// 抖动
        /// </summary>
        [XmlElement("ShakeInfo")]
        public ShakeInfoEntity ShakeInfo
        {
            get { return m_ShakeInfo; }
            set { m_ShakeInfo = value; }
        }

        /// <summary>
        /// 镜头遮挡
        /// </summary>
        [XmlElement("CameraCoverdInfo")]
        public CameraCoverdInfoEntity CameraCoverdInfo
        {
            // The spelling CameraCoverdInfo must match the reply exactly, since XML element names
            // are case- and spelling-sensitive.
            get { return m_CameraCoverdInfo; }
            set { m_CameraCoverdInfo = value; }
        }

        /// <summary>
        /// 丢失
        /// </summary>
        [XmlElement("LostInfo")]
        public LostInfoEntity LostInfo
        {
            get { return m_LostInfo; }
            set { m_LostInfo = value; }
        }
        #endregion
    }
    /// <summary>
    /// 亮度异常
    /// </summary>
    [Serializable]
    public class BrightNessInfoEntity
    {
        /// <summary>
        /// Filled by the serializer with one QDDeviceInfoEntity per ModuleInfo element, in document
        /// order.
        /// </summary>
        private System.Collections.Generic.List<QDDeviceInfoEntity> m_BrightNessInfoList;

        /// <summary>
        /// XmlArray names the wrapper element and XmlArrayItem names each entry, giving ModuleList
        /// with repeated ModuleInfo children. All ten category types reuse the same pair.
        /// </summary>
        [XmlArray("ModuleList"), XmlArrayItem("ModuleInfo")]
        public System.Collections.Generic.List<QDDeviceInfoEntity> BrightNessInfoList
        {
            get { return m_BrightNessInfoList; }
            set { m_BrightNessInfoList = value; }
        }
    }
    /// <summary>
    /// 过暗
    /// </summary>
    [Serializable]
    public class DarkNessInfoEntity
    {
        private System.Collections.Generic.List<QDDeviceInfoEntity> m_DarkNessInfoList;

        /// <summary>
        /// The attributes are listed in swapped order, but this yields the same
        /// ModuleList/ModuleInfo layout as BrightNessInfoEntity.
        /// </summary>
        [XmlArrayItem("ModuleInfo"), XmlArray("ModuleList")]
        public System.Collections.Generic.List<QDDeviceInfoEntity> DarkNessInfoList
        {
            get { return m_DarkNessInfoList; }
            set { m_DarkNessInfoList = value; }
        }
    }
    /// <summary>
    /// 模糊
    /// </summary>
    [Serializable]
    public class BlurInfoEntity
    {
        private System.Collections.Generic.List<QDDeviceInfoEntity> m_BlurInfoList;

        [XmlArrayItem("ModuleInfo"), XmlArray("ModuleList")]
        public System.Collections.Generic.List<QDDeviceInfoEntity> BlurInfoList
        {
            // The getter hands out the list itself, so callers that modify it change this entity's
            // contents.
            get { return m_BlurInfoList; }
            set { m_BlurInfoList = value; }
        }
    }
    /// <summary>
    /// 雪花噪声
    /// </summary>
    [Serializable]
    public class SnowNoiseInfoEntity
    {
        private System.Collections.Generic.List<QDDeviceInfoEntity> m_SnowNoiseInfoList;

        [XmlArray("ModuleList"), XmlArrayItem("ModuleInfo")]
        public System.Collections.Generic.List<QDDeviceInfoEntity> SnowNoiseInfoList
        {
            // The ten category types differ only in class and property names, so a change to the
            // ModuleList layout must be repeated in each of them.
            get { return m_SnowNoiseInfoList; }
            set { m_SnowNoiseInfoList = value; }
        }
    }
    /// <summary>
    /// 偏色
    /// </summary>
    [Serializable]
    public class ColorCastInfoEntity
    {
        private System.Collections.Generic.List<QDDeviceInfoEntity> m_ColorCastInfoList;

        [XmlArrayItem("ModuleInfo"), XmlArray("ModuleList")]
        public System.Collections.Generic.List<QDDeviceInfoEntity> ColorCastInfoList
        {
            // The public setter lets the serializer assign the list it builds, since the backing
            // field starts out null.
            get { return m_ColorCastInfoList; }
            set { m_ColorCastInfoList = value; }
        }
    }
    /// <summary>
    /// 条纹噪声
    /// </summary>
    [Serializable]
    public class StripeNoiseInfoEntity
    {
        private System.Collections.Generic.List<QDDeviceInfoEntity> m_StripeNoiseInfoList;

        [XmlArray("ModuleList"), XmlArrayItem("ModuleInfo")]
        public System.Collections.Generic.List<QDDeviceInfoEntity> StripeNoiseInfoList
        {
            get { return m_StripeNoiseInfoList; }
            set { m_StripeNoiseInfoList = value; }
        }
    }
    /// <summary>
    /// 画面冻结
    /// </summary>
    [Serializable]
    public class FrameFrozenInfoEntity
    {
        private System.Collections.Generic.List<QDDeviceInfoEntity> m_FrameFrozenInfoList;

        /// <summary>
        /// The wrapper element is named ModuleList in every category, so the category is told apart
        /// only by the enclosing element, here FrameFrozenInfo.
        /// </summary>
        [XmlArray("ModuleList"), XmlArrayItem("ModuleInfo")]
        public System.Collections.Generic.List<QDDeviceInfoEntity> FrameFrozenInfoList
        {
            get { return m_FrameFrozenInfoList; }
            set { m_FrameFrozenInfoList = value; }
        }
    }
    /// <summary>
    /// 抖动
    /// </summary>
    [Serializable]
    public class ShakeInfoEntity
    {
        private System.Collections.Generic.List<QDDeviceInfoEntity> m_ShakeInfoList;

        [XmlArrayItem("ModuleInfo"), XmlArray("ModuleList")]
        public System.Collections.Generic.List<QDDeviceInfoEntity> ShakeInfoList
        {
            get { return m_ShakeInfoList; }
            set { m_ShakeInfoList = value; }
        }
    }
    /// <summary>
    /// 镜头遮挡
    /// </summary>
    [Serializable]
    public class CameraCoverdInfoEntity
    {
        private System.Collections.Generic.List<QDDeviceInfoEntity> m_CameraCoverdInfoList;

        [XmlArray("ModuleList"), XmlArrayItem("ModuleInfo")]
        public System.Collections.Generic.List<QDDeviceInfoEntity> CameraCoverdInfoList
        {
            get { return m_CameraCoverdInfoList; }
            set { m_CameraCoverdInfoList = value; }
        }
    }
    /// <summary>
    /// 丢失
    /// </summary>
    [Serializable]
    public class LostInfoEntity
    {
        private System.Collections.Generic.List<QDDeviceInfoEntity> m_LostInfoList;

        [XmlArrayItem("ModuleInfo"), XmlArray("ModuleList")]
        public System.Collections.Generic.List<QDDeviceInfoEntity> LostInfoList
        {
            // An empty ModuleList under LostInfo gives an empty list, while a missing ModuleList
            // leaves null, so callers must check both cases.
            get { return m_LostInfoList; }
            set { m_LostInfoList = value; }
        }
    }
    /// <summary>
    /// 业务处理信息
    /// </summary>
    [Serializable]
    public class OMUQueryQDReportDetailListEntity
    {
        #region 参数
        /// <summary>
        /// 画面质量检测类型信息
        /// </summary>
        private OMUQueryQDReportDetailInfoEntity m_OMUQueryQDReportDetailInfo;
        #endregion
        #region 属性
        /// <summary>
        /// 画面质量检测类型信息
        /// </summary>
        [XmlElement("Info")]
        public OMUQueryQDReportDetailInfoEntity OMUQueryQDReportDetailInfo
        {
            // Null when the List element has no Info child.
            get { return m_OMUQueryQDReportDetailInfo; }
            set { m_OMUQueryQDReportDetailInfo = value; }
        }
        #endregion
    }
}
