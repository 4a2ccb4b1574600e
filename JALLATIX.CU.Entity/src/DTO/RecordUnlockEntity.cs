/*
 * Models a record unlock request serialized under a Content root, plus members used for display
 * and selection. Setting IsSelected raises a change notification through NotifyPropertyChanged.
 * UnLockTimeSpan turns the nested UnlockInfo start and end times into one local-time range string.
 * IsSelected, LockOperatorName and LockDesc have no XmlElement attribute, but XmlSerializer still
 * writes them as public read-write properties under their own names. UnLockTimeSpan is read-only,
 * so it is left out.
 */
using JALLATIX.EIVS.CoreService.Extensions;
using System;
using System.Threading;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("Content")]
    public class RecordUnlockEntity : EntityBase
    {
        private bool isSelected;

        /// <summary>
        /// The setter notifies on every assignment, even when the value does not change.
        /// </summary>
        public bool IsSelected
        {
            get { return this.isSelected; }
            set
            {
                isSelected = value;
                this.NotifyPropertyChanged(() => this.IsSelected);
            }
        }

        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get;
            set;
        }

        [XmlElement(ElementName = "LockID")]
        public string LockID
        {
            get;
            set;
        }

        [XmlElement(ElementName = "NvrCode")]
        public string NVRCode
        {
            get;
            set;
        }

        [XmlElement(ElementName = "DomainCode")]
        public string DomainCode
        {
            get;
            set;
        }

        [XmlElement(ElementName = "UnlockInfo")]
        public RecordUnlockInfoEntity UnlockInfo
        {
            get;
            set;
        }

        public string LockOperatorName
        {
            get;
            set;
        }

        public string UnLockTimeSpan
        {
            // Both times must match yyyyMMddHHmmss exactly, parsed with the current thread
            // culture. A null UnlockInfo, or a missing or malformed time, throws. ParseExact
            // returns an Unspecified kind, which ToLocalTime treats as UTC before converting to
            // local time.
            get { return DateTime.ParseExact(this.UnlockInfo.UnlockStartTime, "yyyyMMddHHmmss", Thread.CurrentThread.CurrentCulture).ToLocalTime().ToStringDst() + " - " + DateTime.ParseExact(this.UnlockInfo.UnlockEndTime, "yyyyMMddHHmmss", Thread.CurrentThread.CurrentCulture).ToLocalTime().ToStringDst(); }
        }

        public string LockDesc
        {
            get;
            set;
        }

    }


    /// <summary>
    /// 解锁信息
    /// </summary>
    [Serializable]
    [XmlRoot("UnlockInfo")]
    public class RecordUnlockInfoEntity : EntityBase
    {
        [XmlElement(ElementName = "LockID")]
        public string LockId
        {
            get;
            set;
        }

        [XmlElement(ElementName = "OperatorName")]
        public string OperatorName
        {
            get;
            set;
        }

        [XmlElement(ElementName = "OperatorID")]
        public string OperatorId
        {
            get;
            set;
        }

        /// <summary>
        /// Must be in yyyyMMddHHmmss form, because UnLockTimeSpan parses it exactly.
        /// </summary>
        [XmlElement(ElementName = "UnlockStartTime")]
        public string UnlockStartTime
        {
            get;
            set;
        }

        [XmlElement(ElementName = "UnlockEndTime")]
        public string UnlockEndTime
        {
            get;
            set;
        }
    }
}
