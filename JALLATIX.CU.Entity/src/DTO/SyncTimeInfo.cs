/*
 * Carries one time span and a recorder code for syncing local NVR video. XmlSerializer writes it
 * under a TimeInfo root, with StartTime, EndTime and NvrCode elements.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 时间段Dto实体（同步本地nvr视频）
    /// name：SyncTimeInfo
    /// </summary>
    [Serializable]
    [XmlRoot("TimeInfo")]
    public class SyncTimeInfo
    {

        #region Private Members

        /// <summary>
        /// Both times are held as plain strings with no parsing or checking, so their format and
        /// whether start precedes end rest entirely on the caller.
        /// </summary>
        private String _startTime;
        private String _endTime;
        private String _nvrCode;
        #endregion

        #region Public Properties

        /// <summary>
        /// 访问或设置：开始时间
        /// </summary>
        [XmlElement(ElementName = "StartTime")]
        public String StartTime
        {
            get { return this._startTime; }
            set { this._startTime = value; }

        }
        /// <summary>
        /// 访问或设置：结束时间
        /// </summary>
        [XmlElement(ElementName = "EndTime")]
        public String EndTime
        {
            get { return this._endTime; }
            set { this._endTime = value; }

        }
        /// <summary>
        /// 访问或设置：NvrCode
        /// </summary>
        [XmlElement(ElementName = "NvrCode")]
        public String NvrCode
        {
            get { return this._nvrCode; }
            set { this._nvrCode = value; }

        }
        #endregion
    }
}
