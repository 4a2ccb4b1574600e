/*
 * Models audio detection settings for XML under an AudioDetectionInfo root, split into three
 * sub-objects for output cut-off, input anomaly and input sudden change, each with an enable flag,
 * sensitivity and threshold. Each sub-object's constructor presets it to OFF, sensitivity 1 and
 * threshold 50, so child elements missing from a document keep those values. A whole sub-object
 * missing from the document stays null, and Init fills such gaps with default instances; call it
 * after deserializing and before reading the sub-objects.
 */
using System;
using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums.Device;

namespace JALLATIX.CU.Entity.DTO.Device
{
    [Serializable]
    [XmlRootAttribute("AudioDetectionInfo")]
    public class AudioConfigEntity : EntityBase
    {
        private AudioCutInfo m_cutInfo;
        /// <summary>
        /// 音频输出截断检测
        /// </summary>
        [XmlElement("AudioCutInfo")]
        public AudioCutInfo CutInfo
        {
            get { return m_cutInfo; }
            set { m_cutInfo = value; }
        }
        private AudioDownInfo m_downInfo;
        /// <summary>
        /// 音频输入异常检测
        /// </summary>
        [XmlElement("AudioDownInfo")]
        public AudioDownInfo DownInfo
        {
            get { return m_downInfo; }
            set { m_downInfo = value; }
        }
        private AudioUpInfo m_upInfo;
        /// <summary>
        /// 音频输入突变检测
        /// </summary>
        [XmlElement("AudioUpInfo")]
        public AudioUpInfo UpInfo
        {
            get { return m_upInfo; }
            set { m_upInfo = value; }
        }

        /// <summary>
        /// Only null sub-objects are replaced and existing ones are kept, so calling Init twice or
        /// after partial deserialization leaves loaded values untouched.
        /// </summary>
        public void Init()
        {
            if (this.CutInfo == null)
            {
                this.CutInfo = new AudioCutInfo();
            }
            if (this.UpInfo == null)
            {
                this.UpInfo = new AudioUpInfo();
            }
            if (this.DownInfo == null)
            {
                this.DownInfo = new AudioDownInfo();
            }
        }
    }

    /// <summary>
    /// 音频输出截断检测
    /// </summary>
    public class AudioCutInfo
    {
        private AudioConfigEnableEnum m_enable;
        /// <summary>
        /// Each sub-object names its flag differently (EnableAudioCut, EnableAudioDown,
        /// EnableAudioUp) while Sensitivity and Threshold share names, so the three classes are not
        /// interchangeable in XML.
        /// </summary>
        [XmlElement("EnableAudioCut")]
        public AudioConfigEnableEnum Enable
        {
            get { return m_enable; }
            set { m_enable = value; }
        }

        /// <summary>
        /// Derived, read-only and excluded from XML; true only when Enable is ON, so any other enum
        /// value counts as disabled. Only AudioCutInfo offers this shortcut.
        /// </summary>
        [XmlIgnore]
        public bool IsEnable
        {
            get { return this.Enable == AudioConfigEnableEnum.ON ? true : false; }
        }

        private int m_sensitivity;
        [XmlElement("Sensitivity")]
        public int Sensitivity
        {
            get { return m_sensitivity; }
            set { m_sensitivity = value; }
        }

        private int m_threshold;
        [XmlElement("Threshold")]
        public int Threshold
        {
            get { return m_threshold; }
            set { m_threshold = value; }
        }

        /// <summary>
        /// XmlSerializer runs this parameterless constructor before applying elements, so a
        /// document containing only Threshold 30 yields OFF, sensitivity 1 and threshold 30.
        /// </summary>
        public AudioCutInfo()
        {
            this.Enable = AudioConfigEnableEnum.OFF;
            this.Sensitivity = 1;
            this.Threshold = 50;
        }
    }

    /// <summary>
    /// 音频输入异常检测
    /// </summary>
    public class AudioDownInfo
    {
        private AudioConfigEnableEnum m_enable;
        [XmlElement("EnableAudioDown")]
        public AudioConfigEnableEnum Enable
        {
            get { return m_enable; }
            set { m_enable = value; }
        }

        private int m_sensitivity;
        [XmlElement("Sensitivity")]
        public int Sensitivity
        {
            get { return m_sensitivity; }
            set { m_sensitivity = value; }
        }

        private int m_threshold;
        [XmlElement("Threshold")]
        public int Threshold
        {
            get { return m_threshold; }
            set { m_threshold = value; }
        }

        /// <summary>
        /// Same defaults as AudioCutInfo, applied the same way during deserialization.
        /// </summary>
        public AudioDownInfo()
        {
            this.Enable = AudioConfigEnableEnum.OFF;
            this.Sensitivity = 1;
            this.Threshold = 50;
        }
    }

    /// <summary>
    /// 音频输入突变检测
    /// </summary>
    public class AudioUpInfo
    {
        private AudioConfigEnableEnum m_enable;
        [XmlElement("EnableAudioUp")]
        public AudioConfigEnableEnum Enable
        {
            get { return m_enable; }
            set { m_enable = value; }
        }

        private int m_sensitivity;
        [XmlElement("Sensitivity")]
        public int Sensitivity
        {
            get { return m_sensitivity; }
            set { m_sensitivity = value; }
        }

        private int m_threshold;
        [XmlElement("Threshold")]
        public int Threshold
        {
            get { return m_threshold; }
            set { m_threshold = value; }
        }

        public AudioUpInfo()
        {
            this.Enable = AudioConfigEnableEnum.OFF;
            this.Sensitivity = 1;
            this.Threshold = 50;
        }
    }
}
