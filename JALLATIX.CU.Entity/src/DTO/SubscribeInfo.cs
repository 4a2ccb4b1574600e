/*
 * Holds a user's alarm subscription. It has two forms of the chosen alarm types: AlarmTypeList, a
 * list of type codes that goes into XML, and AlarmTypes, a list of checkable items for display.
 * SetAlarmTypesChecked copies the codes into the items' checked states, and SetAlarmTypeList
 * copies the checked items back into codes. IsEdited and IsAdd are in-memory flags that are kept
 * out of XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 用户订阅实体信息
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "SubscribeInfo")]
    public class SubscribeEntity : EntityBase
    {
        private List<AlarmTypeInfo> alarmTypes;

        /// <summary>
        /// Set to true every time AlarmTypes is assigned; nothing in this class sets it back to
        /// false.
        /// </summary>
        [XmlIgnore]
        public bool IsEdited = false;

        [XmlIgnore]
        public bool IsAdd = false;

        /// <summary>
        /// The default level range is 1 to 100. When values are present in the XML, deserialization
        /// replaces them.
        /// </summary>
        public SubscribeEntity()
        {
            AlarmLevelValueMin = 1;
            AlarmLevelValueMax = 100;
        }

        /// <summary>
        /// Written as an AlarmTypeList element with one AlarmType child for each code.
        /// </summary>
        [XmlArray("AlarmTypeList")]
        [XmlArrayItem("AlarmType")]
        public virtual List<string> AlarmTypeList { get; set; }

        [XmlElement(ElementName = "AlarmInCode")]
        public virtual string AlarmInCode { get; set; }

        [XmlElement(ElementName = "SubscribeType")]
        public virtual SubscribeEnum SubscribeType { get; set; }

        [XmlElement(ElementName = "AlarmLevelValueMin")]
        public virtual int AlarmLevelValueMin { get; set; }

        [XmlElement(ElementName = "AlarmLevelValueMax")]
        public virtual int AlarmLevelValueMax { get; set; }

        [XmlIgnore]
        public List<AlarmTypeInfo> AlarmTypes
        {
            get { return this.alarmTypes; }
            // Any assignment raises the change notification and marks the entity edited, even if
            // the same list is assigned again.
            set
            {
                this.alarmTypes = value;
                this.NotifyPropertyChanged(() => AlarmTypes);
                IsEdited = true;
            }
        }

        /// <summary>
        /// Does nothing when AlarmTypes is null or the subscription is by level. Otherwise it keeps
        /// the codes of the checked items in order and forces the type to AlarmType, so an All
        /// subscription becomes AlarmType. For example, A checked, B unchecked and C checked gives
        /// ["A","C"].
        /// </summary>
        public void SetAlarmTypeList()
        {
            if (AlarmTypes == null)
            {
                return;
            }
            if (SubscribeType == SubscribeEnum.AlarmLevel)
            {
                return;
            }

            this.AlarmTypeList = AlarmTypes.Where(p => p.IsChecked).Select(p => p.AlarmType).ToList();
            this.SubscribeType = SubscribeEnum.AlarmType;
        }

        /// <summary>
        /// Expects AlarmTypes to already hold the items. For All, every item is checked. Otherwise,
        /// a null AlarmTypeList leaves the current checks unchanged.
        /// </summary>
        public void SetAlarmTypesChecked()
        {
            if (this.SubscribeType == SubscribeEnum.All)
            {
                AlarmTypes.ForEach(n => n.IsChecked = true);
            }
            else
            {
                if (AlarmTypeList == null)
                {
                    return;
                }
                else
                {
                    // An item is checked only when its code exactly matches an entry in the list;
                    // all other items are unchecked.
                    AlarmTypes.ForEach(p => p.IsChecked = AlarmTypeList.Contains(p.AlarmType));
                }
            }
        }
    }

    /// <summary>
    /// 告警类型实体
    /// </summary>
    public class AlarmTypeInfo : INotifyPropertyChanged
    {
        private bool isChekced;

        public string AlarmType { get; set; }

        public string AlarmInName { get; set; }

        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even when the value does not
        /// change.
        /// </summary>
        public bool IsChecked
        {
            get { return isChekced; }
            set
            {
                isChekced = value;
                OnPropertyChanged("IsChecked");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
