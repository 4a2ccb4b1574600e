/*
 * Holds a descriptive text and its language for XML exchange, under a StatementInfo root.
 * XmlSerializer writes only Statement, since LanguageType is marked XmlIgnore.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 描述说明Dto实体
    /// </summary>
    [Serializable]
    [XmlRoot("StatementInfo")]
    public class StatementInfo
    {
        #region Private Members

        /// <summary>
        /// The language lives in memory only. After an XML round trip it comes back as the enum's
        /// default value.
        /// </summary>
        private LanguageType _languageType;
        private String _statement;
        #endregion

        #region Public Properties
        /// <summary>
        /// 访问或设置：语种
        /// </summary>
        [XmlElement("LanguageType")]
        [XmlIgnore]
        public LanguageType LanguageType
        {
            get { return this._languageType; }
            set { this._languageType = value; }

        }
        /// <summary>
        /// 访问或设置：说明内容
        /// </summary>
        [XmlElement("Statement")]
        public String Statement
        {
            get { return this._statement; }
            set { this._statement = value; }

        }
        #endregion
    }
}
