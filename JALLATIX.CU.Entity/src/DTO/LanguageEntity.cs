/*
 * Holds a language's display-name resource key and its culture value as a pair, serialized under
 * "LanguageInfo".
 */
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 语言实体
    /// </summary>
    [Serializable]
    [XmlRoot("LanguageInfo")]
    public class LanguageEntity
    {

        /// <summary>
        /// Element names keep the "Lanuage" spelling, so it must match existing XML for
        /// deserialization to fill these fields.
        /// </summary>
        private string _lanuageName;
        /// <summary>
        /// 语言名称资源值 Security.Language.Chinese
        /// </summary>
        [XmlElement("LanuageName")]
        public string LanuageName
        {
            get { return _lanuageName; }
            set { _lanuageName = value; }
        }

        /// <summary>
        /// Culture name paired with the resource key in _lanuageName.
        /// </summary>
        private string _lanuageValue;
        /// <summary>
        /// 语言值 zh-CN
        /// </summary>
        [XmlElement("LanuageValue")]
        public string LanuageValue
        {
            get { return _lanuageValue; }
            set { _lanuageValue = value; }
        }     
    }
}
