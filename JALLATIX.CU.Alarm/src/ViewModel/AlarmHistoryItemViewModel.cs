/*
 * A row view model for one alarm history record. Its four device-list properties each build a
 * linkage request from the record's input code, alarm type and input type. Each property differs
 * only in the linkage action it asks for, and it queries the business layer on every read rather
 * than caching. AlarmHisEntity must be set before any of those lists are read.
 */
using System.Collections.Generic;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.EIVS.CoreService.Extensions;
using System.Windows;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class AlarmHistoryItemViewModel : ItemViewModelBase
    {
        private readonly CommonAlarmBusiness commonAlarmBusiness = new CommonAlarmBusiness();

        public AlarmHistoryEntity AlarmHisEntity
        {
            get { return Get(() => AlarmHisEntity); }
            set { Set(() => AlarmHisEntity, value); }
        }
        
        /// <summary>
        /// The action type is sent as the enum's integer value in string form. The other three list
        /// properties follow the same pattern with a different action.
        /// </summary>
        public List<DeviceEntity> AlarmLinkageCaptureDeviceList
        {
            get
            {
                AlarmLinkageDelDtlRequestEntity request = new AlarmLinkageDelDtlRequestEntity
                {
                    AlarmInCode = AlarmHisEntity.AlarmInCode,
                    AlarmType = AlarmHisEntity.AlarmType,
                    AlarmInType = AlarmHisEntity.AlarmInType,
                    ActionType = ((int)ActionTypeEnum.LKG_CAPTURE).ToString()
                };
                // There is no caching: every read of this property issues a new lookup.
                return commonAlarmBusiness.GetAlarmLinkageDeviceList(request);
            }
        }
        public List<DeviceEntity> AlarmLinkageVideoDeviceList
        {
            get
            {
                AlarmLinkageDelDtlRequestEntity request = new AlarmLinkageDelDtlRequestEntity
                {
                    AlarmInCode = AlarmHisEntity.AlarmInCode,
                    AlarmType = AlarmHisEntity.AlarmType,
                    AlarmInType = AlarmHisEntity.AlarmInType,
                    ActionType = ((int)ActionTypeEnum.LKG_LIVE_VIDEO).ToString()
                };
                return commonAlarmBusiness.GetAlarmLinkageDeviceList(request);
            }
        }
        public List<DeviceEntity> AlarmLinkageRecordVideoDeviceList
        {
            get
            {
                AlarmLinkageDelDtlRequestEntity request = new AlarmLinkageDelDtlRequestEntity
                {
                    AlarmInCode = AlarmHisEntity.AlarmInCode,
                    AlarmType = AlarmHisEntity.AlarmType,
                    AlarmInType = AlarmHisEntity.AlarmInType,
                    ActionType = ((int)ActionTypeEnum.LKG_RECORD_VIDEO).ToString()
                };
                return commonAlarmBusiness.GetAlarmLinkageDeviceList(request);
            }
        }
        public List<DeviceEntity> AlarmLinkageFrontRecordVideoDeviceList
        {
            get
            {
                AlarmLinkageDelDtlRequestEntity request = new AlarmLinkageDelDtlRequestEntity
                {
                    AlarmInCode = AlarmHisEntity.AlarmInCode,
                    AlarmType = AlarmHisEntity.AlarmType,
                    AlarmInType = AlarmHisEntity.AlarmInType,
                    ActionType = ((int)ActionTypeEnum.LKG_FRONT_RECORD_VIDEO).ToString()
                };
                return commonAlarmBusiness.GetAlarmLinkageDeviceList(request);
            }
        }

        /// <summary>
        /// This constructor leaves AlarmHisEntity unset, so reading a device list before it is
        /// assigned would dereference null.
        /// </summary>
        public AlarmHistoryItemViewModel()
        {
            IsChecked = false;
        }
        public AlarmHistoryItemViewModel(AlarmHistoryEntity alarmHisEntity)
        {
            AlarmHisEntity = alarmHisEntity;
            IsChecked = false;
        }

        /// <summary>
        /// Changes made to fields of AlarmHisEntity in place, as ConfirmOrRevoke does to status,
        /// operator and time, never pass through Set. Raising the notification here makes bindings
        /// re-read the entity.
        /// </summary>
        internal void RaiseEntityChanged()
        {
            this.NotifyPropertyChanged(() => AlarmHisEntity); 
        }
    }
}
