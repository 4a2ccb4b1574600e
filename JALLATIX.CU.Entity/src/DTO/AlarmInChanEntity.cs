/*
 * Describes one alarm input channel as an XML record named AlarmInChanInfo. It is a plain property
 * bag with no logic of its own. The properties are virtual, so a subclass can override them.
 * Numeric values such as the channel index and the auto-clear delay are kept as strings, exactly
 * as they appear in the XML.
 */
using System;
using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("AlarmInChanInfo")]
    [System.Serializable]
    public class AlarmInChanEntity
    {
        #region define

        private string alarmInCode;
        private string alarmInName;
        /// <summary>
        /// Kept as text, so no numeric check happens on assignment.
        /// </summary>
        private string alarmInChanIndex;
        private SwitchEnum switchType;
        /// <summary>
        /// Delay in seconds, held as text. The setter accepts any string. The only bound is the 1
        /// to 255 range declared through RangeValidationAttribute on the property, so 0 or "abc"
        /// are stored until that check is applied.
        /// </summary>
        private string autoClearAlarmTime;

        #endregion

        #region properties

        /// <summary>
        /// alarmin code
        /// </summary>
        [XmlElement("AlarmInCode")]
        virtual public string AlarmInCode
        {
            get
            {
                return this.alarmInCode;
            }
            set
            {
                this.alarmInCode = value;
            }
        }

        /// <summary>
        /// alarmin name
        /// </summary>
        [XmlElement("AlarmInName")]
        virtual public string AlarmInName
        {
            get
            {
                return this.alarmInName;
            }
            set
            {
                this.alarmInName = value;
            }
        }

        /// <summary>
        /// chanelcode
        /// </summary>
        [XmlElement("AlarmInChanIndex")]
        virtual public string AlarmInChanIndex
        {
            get
            {
                return this.alarmInChanIndex;
            }
            set
            {
                this.alarmInChanIndex = value;
            }
        }

        /// <summary>
        /// type
        /// </summary>
        [XmlElement("SwitchType")]
        virtual public SwitchEnum SwitchType
        {
            get
            {
                return this.switchType;
            }
            set
            {
                this.switchType = value;
            }
        }

        /// <summary>
        /// 触发后延时清除时间 -- 单位（秒）
        /// </summary>
        [XmlElement("AutoClearAlarmTime")]
        [RangeValidationAttribute(1, 255, false, "NUMBERIC_RANGE_SIZE")]
        virtual public string AutoClearAlarmTime
        {
            get
            {
                return this.autoClearAlarmTime;
            }
            set
            {
                this.autoClearAlarmTime = value;
            }
        }
        #endregion

    }
}
