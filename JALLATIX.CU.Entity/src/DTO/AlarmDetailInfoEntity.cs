/*
 * Holds one alarm detail pair as two strings, each read and written unchanged by its property and
 * mapped by XmlSerializer to an XML element with the same name.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 作用范围：【isc | undetermined】
    /// 报警类型Entiy集合
    /// </summary>
    [Serializable]
    public class AlarmDetailInfoEntity
    {
        #region  报警类型
        /// <summary>
        /// 报警类型
        /// </summary>
        private string _sAlarmInCode;
        /// <summary>
        /// No check or conversion is done, so null or empty values pass through as given.
        /// </summary>
        [XmlElement("AlarmInCode")]
        public  string AlarmInCode
        {
            get { return _sAlarmInCode; }
            set { _sAlarmInCode = value; }
        }
        #endregion

        #region 报警级别
        /// <summary>
        /// 报警级别
        /// </summary>
        private string _sAlarmType;
        [XmlElement("AlarmType")]
        public string AlarmType
        {
            get { return _sAlarmType; }
            set { _sAlarmType = value; }
        }
        #endregion
    }
}
