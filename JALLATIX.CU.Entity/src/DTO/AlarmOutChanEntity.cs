/*
 * Describes one alarm output channel as an XML record named AlarmOutChanInfo. Like the input
 * channel record, it is a plain bag of virtual string and enum properties. The checks are declared
 * through validation attributes rather than enforced in the setters: a character pattern on the
 * name and a 0 to 600 range on the hold time.
 */
using System;
using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("AlarmOutChanInfo")]
    [System.Serializable]
    public class AlarmOutChanEntity
    {
        #region define

        private string alarmOutCode;
        private string alarmOutName;
        private string alarmOutChanIndex;
        private SwitchEnum switchType;
        /// <summary>
        /// Hold time in seconds, kept as text. Per the property summary, 0 means continuous and 10
        /// is the default, but nothing here sets a default, so a new instance holds null.
        /// </summary>
        private string holdTime;

        #endregion

        #region properties

        /// <summary>
        /// alarmoutcode
        /// </summary>
        [XmlElement("AlarmOutCode")]
        virtual public string AlarmOutCode
        {
            get
            {
                return this.alarmOutCode;
            }
            set
            {
                this.alarmOutCode = value;
            }
        }

        /// <summary>
        /// alarmoutname
        /// </summary>
        [XmlElement("AlarmOutName")]
        [RegexpValidation(@"^([^'|""|)|;|<|>|$|%|@|\-|:|/|?|*|\\|\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "1,40", false, 0)]
        virtual public string AlarmOutName
        {
            get
            {
                return this.alarmOutName;
            }
            set
            {
                this.alarmOutName = value;
            }
        }

        /// <summary>
        /// chanelCode
        /// </summary>
        [XmlElement("AlarmOutChanIndex")]
        virtual public string AlarmOutChanIndex
        {
            get
            {
                return this.alarmOutChanIndex;
            }
            set
            {
                this.alarmOutChanIndex = value;
            }
        }

        /// <summary>
        /// opentype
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
        /// 保持时间-单位（秒）
        ///  （*	0:持续时间，1~600，默认:10s）
        /// </summary>
        [XmlElement("HoldTime")]
        [RangeValidationAttribute(0, 600, false, "NUMBERIC_RANGE_SIZE")]
        virtual public string HoldTime
        {
            get
            {
                return this.holdTime;
            }
            set
            {
                this.holdTime = value;
            }
        }
        #endregion
    }
}
