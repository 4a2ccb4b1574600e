/*
 * Describes one stop on a track: a preset, how long to stay there, and a speed held within 1 to
 * 10. The constructor sets defaults and the Speed setter swaps out-of-range values for the
 * default.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 跟踪点实体
    /// </summary>
    [Serializable]
    [XmlRoot("TrackPoint")]
    public class TrackPointEntity
    {
        /// <summary>
        /// Bounds and fallback for Speed.
        /// </summary>
        public const int MinSpeed = 1;
        public const int MaxSpeed = 10;
        public const int DefaultSpeed = 5;

        /// <summary>
        /// Defaults: a 30-second wait, speed 1 and serial number 1. Speed passes through its range
        /// check.
        /// </summary>
        public TrackPointEntity()
            : base()
        {
            WaitTime = 30;
            Speed = 1;
            SerialNumber = 1;
        }

        #region // 属性
        /// <summary>
        /// Always within MinSpeed..MaxSpeed once set through the property.
        /// </summary>
        int speed;
        /// <summary>
        /// 速度
        /// </summary>
        [XmlElement("Speed")]
        public virtual int Speed
        {
            get
            {
                return speed;
            }
            set
            {
                // Out-of-range values fall back to DefaultSpeed, not to the nearest bound: 0 gives
                // 5 and 11 gives 5. Deserialized XML values pass through here too.
                if (value < MinSpeed || value > MaxSpeed)
                {
                    speed = DefaultSpeed;
                }
                else
                {
                    speed = value;
                }
            }
        }

        /// <summary>
        /// XmlIgnore, so it keeps its constructor value of 1 after deserialization.
        /// </summary>
        int _serialNumber;
        /// <summary>
        /// 序列号
        /// </summary>
        [XmlIgnore]
        public virtual int SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }

        string _presetIndex;
        /// <summary>
        /// 预置位号
        /// </summary>
        [XmlElement("PresetIndex")]
        public virtual string PresetIndex
        {
            get { return _presetIndex; }
            set { _presetIndex = value; }
        }

        /// <summary>
        /// Written to XML as "DwellTime", not under the property name; no range check is applied.
        /// </summary>
        int _time;
        /// <summary>
        /// 停留时间，以秒为单位
        /// </summary>
        [XmlElement("DwellTime")]
        public virtual int WaitTime
        {
            get { return _time; }
            set { _time = value; }
        }
        #endregion
    }
}
