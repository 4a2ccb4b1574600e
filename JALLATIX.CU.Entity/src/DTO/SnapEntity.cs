/*
 * Holds the snapshot count and snapshot interval for XML under a SnapInfo root. The class has no
 * base class and raises no change notification.
 */
using System;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 抓拍参数实体类
    /// </summary>
    [System.Serializable]
    [XmlRoot("SnapInfo")]
    public class SnapEntity
    {
        /// <summary>
        /// 抓拍次数
        /// </summary>
        private int snapCount;

        /// <summary>
        /// 抓拍间隔
        /// </summary>
        private int snapInterval;

        /// <summary>
        /// 抓拍次数
        /// </summary>
        [XmlElement("SnapCount")]
        [RangeValidation(1, 5, false, "NUMBERIC_RANGE_SIZE")]
        public virtual int SnapCount
        {
            // Both properties carry a 1 to 5 range attribute, but the setters store any int. A
            // value such as 0 or 9 is kept as given.
            get { return this.snapCount; }
            set { this.snapCount = value; }
        }

        /// <summary>
        /// 抓拍间隔
        /// </summary>
        [RangeValidation(1, 5, false, "NUMBERIC_RANGE_SIZE")]
        [XmlElement("SnapInterval")]
        public virtual int SnapInterval
        {
            get { return this.snapInterval; }
            set { this.snapInterval = value; }
        }
    }
}
