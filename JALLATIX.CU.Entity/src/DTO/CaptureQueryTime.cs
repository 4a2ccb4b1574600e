/*
 * Holds a query time range as two strings mapped to child elements of a TimeInfo root, and tells
 * listeners whenever either end is set. Values are stored as given, so neither the text format nor
 * the order of the two ends is checked.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 时间
    /// </summary>
    [Serializable]
    [XmlRoot("TimeInfo")]
    public class CaptureQueryTime : INotifyPropertyChanged
    {
        /// <summary>
        /// 开始时间（格式：2013-05-02 00:00:00）
        /// <para>固定长度：20</para>
        /// </summary>
        private string  fromTime;
        [XmlElement("FromTime")]
        public string FromTime
        {
            get { return fromTime; }
            set 
            {
                fromTime = value;
                // The event is null when nobody has subscribed, so invoking it without this check
                // would throw; the name string passed must match the property name or bound
                // listeners miss the change.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("FromTime"));
                }
            }
        }

        /// <summary>
        /// 结束时间（格式：2013-05-03 23:59:59）
        /// <para>固定长度：20</para>
        /// </summary>
        private string  toTime;
         [XmlElement("ToTime")]
        public string ToTime
        {
            get { return toTime; }
            set 
            {
                toTime = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("ToTime"));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
