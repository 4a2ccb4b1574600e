/*
 * Holds the per-category totals of a picture-quality summary reply.
 * OMUQueryQDReportResultListEntity maps the List element's Info child onto
 * OMUQueryQDReportResultEntity, which carries one integer per fault category under elements such
 * as BrightNessValue and LostValue. The ten categories match those of the detail reply, where each
 * category lists devices instead of giving a number.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 业务处理信息
    /// </summary>
    [Serializable]
    public class OMUQueryQDReportResultEntity
    {
        #region 参数
        /// <summary>
        /// 亮度异常
        /// </summary>
        private int m_BrightNessValue;

        /// <summary>
        /// 过暗
        /// </summary>
        private int m_DarkNessValue;

        /// <summary>
        /// 模糊
        /// </summary>
        private int m_BlurValue;

        /// <summary>
        /// 雪花噪声
        /// </summary>
        private int m_SnowNoiseValue;

        /// <summary>
        /// 偏色
        /// </summary>
        private int m_ColorCastValue;

        /// <summary>
        /// 条纹噪声
        /// </summary>
        private int m_StripeNoiseValue;

        /// <summary>
        /// 画面冻结
        /// </summary>
        private int m_FrameFrozenValue;

        /// <summary>
        /// 抖动
        /// </summary>
        private int m_ShakeValue;

        /// <summary>
        /// 镜头遮挡
        /// </summary>
        private int m_CameraCoverdValue;

        /// <summary>
        /// 丢失
        /// </summary>
        private int m_LostValue;
        #endregion
        #region 属性
        /// <summary>
        /// 亮度异常
        /// </summary>
        [XmlElement("BrightNessValue")]
        public int BrightNessValue
        {
            // Parsed as a 32-bit int. A missing element leaves 0, so an absent category and a zero
            // total look the same. Non-numeric text, or a number outside the int range, makes
            // deserialization throw.
            get { return m_BrightNessValue; }
            set { m_BrightNessValue = value; }
        }

        /// <summary>
        /// 过暗
        /// </summary>
        [XmlElement("DarkNessValue")]
        public int DarkNessValue
        {
            get { return m_DarkNessValue; }
            set { m_DarkNessValue = value; }
        }

        /// <summary>
        /// 模糊
        /// </summary>
        [XmlElement("BlurValue")]
        public int BlurValue
        {
            // Unlike the Int64 counts in the frame-loss reply, these totals are int, so values
            // above 2147483647 cannot be read.
            get { return m_BlurValue; }
            set { m_BlurValue = value; }
        }

        /// <summary>
        /// 雪花噪声
        /// </summary>
        [XmlElement("SnowNoiseValue")]
        public int SnowNoiseValue
        {
            get { return m_SnowNoiseValue; }
            set { m_SnowNoiseValue = value; }
        }

        /// <summary>
        /// 偏色
        /// </summary>
        [XmlElement("ColorCastValue")]
        public int ColorCastValue
        {
            // Like the other nine values, this one has no range check, and negative numbers are
            // accepted as sent.
            get { return m_ColorCastValue; }
            set { m_ColorCastValue = value; }
        }

        /// <summary>
        /// 条纹噪声
        /// </summary>
        [XmlElement("StripeNoiseValue")]
        public int StripeNoiseValue
        {
            get { return m_StripeNoiseValue; }
            set { m_StripeNoiseValue = value; }
        }

        /// <summary>
        /// 画面冻结
        /// </summary>
        [XmlElement("FrameFrozenValue")]
        public int FrameFrozenValue
        {
            // For example, a reply with FrameFrozenValue text 3 sets this to 3. The element text
            // must be a plain integer with no decimals or unit.
            get { return m_FrameFrozenValue; }
            set { m_FrameFrozenValue = value; }
        }

        /// <summary>
        /// 抖动
        /// </summary>
        [XmlElement("ShakeValue")]
        public int ShakeValue
        {
            get { return m_ShakeValue; }
            set { m_ShakeValue = value; }
        }

        /// <summary>
        /// 镜头遮挡
        /// </summary>
        [XmlElement("CameraCoverdValue")]
        public int CameraCoverdValue
        {
            // Property and element keep the spelling CameraCoverd, so the reply must use
            // CameraCoverdValue exactly, because XML names are case-sensitive.
            get { return m_CameraCoverdValue; }
            set { m_CameraCoverdValue = value; }
        }

        /// <summary>
        /// 丢失
        /// </summary>
        [XmlElement("LostValue")]
        public int LostValue
        {
            get { return m_LostValue; }
            set { m_LostValue = value; }
        }
        #endregion
    }
    /// <summary>
    /// 业务处理阶段列表
    /// </summary>
    [Serializable]
    public class OMUQueryQDReportResultListEntity
    {
        #region 参数
        /// <summary>
        /// 画面质量检测类型统计结果信息
        /// </summary>
        private OMUQueryQDReportResultEntity m_OMUQueryQDReportResult;
        #endregion
        #region 属性
        /// <summary>
        /// 画面质量检测类型统计结果信息
        /// </summary>
        [XmlElement("Info")]
        public OMUQueryQDReportResultEntity OMUQueryQDReportResult
        {
            // Null when the List element carries no Info child, so callers must check it before
            // reading the totals.
            get { return m_OMUQueryQDReportResult; }
            set { m_OMUQueryQDReportResult = value; }
        }
        #endregion
    }
}
