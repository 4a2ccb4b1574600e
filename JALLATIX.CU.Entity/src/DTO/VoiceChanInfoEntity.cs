/*
 * Describes one voice channel as a VoiceChanInfo XML element. It holds a name, an index, a channel
 * type and a nested VoiceParam element, plus a code that exists only in memory.
 */
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 语音通道实体
    /// </summary>
    [Serializable]
    [XmlRootAttribute("VoiceChanInfo")]
    public class VoiceChanInfoEntity : EntityBase
    {
        private string voiceChancode;
        private string voiceName;
        private int voiceIndex;
        private AudioChannelType channelType;
        private VoiceParamEntity voiceParam;

        /// <summary>
        /// 语音实体编码
        /// </summary>
        [XmlIgnore]
        public virtual string VoiceChanCode
        {
            // Because the code is XmlIgnore, it is never read from or written to the XML and has a
            // value only when code sets it.
            get { return voiceChancode; }
            set { voiceChancode = value; }
        }

        /// <summary>
        /// 语音实体名称
        /// </summary>
        [XmlElement("VoiceName")]
        [RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$",
        "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "1,40", false, FormValidateType.EN_US)]
        public virtual string VoiceName
        {
            // The validation pattern on VoiceName rejects characters such as quotes, pipes,
            // semicolons, angle brackets, $, %, @, colons, slashes, ?, * and backslashes. It
            // allows a hyphen only when no second hyphen follows it, so "a-b" passes and "a--b"
            // fails. The arguments "1,40" are passed alongside the pattern.
            get { return voiceName; }
            set { voiceName = value; }
        }

        /// <summary>
        /// 语音实体序号
        /// </summary>
        [XmlElement("VoiceIndex")]
        public virtual int VoiceIndex
        {
            get { return voiceIndex; }
            set { voiceIndex = value; }
        }

        /// <summary>
        /// 语音通道类型
        /// </summary>
        [XmlElement("ChannelType")]
        public virtual AudioChannelType ChannelType
        {
            get { return channelType; }
            set { channelType = value; }
        }

        /// <summary>
        /// 语音参数设置
        /// </summary>
        [XmlElement("VoiceParam")]
        public virtual VoiceParamEntity VoiceParam
        {
            get { return voiceParam; }
            set { voiceParam = value; }
        }
    }
}
