/*
 * A view model for the right-hand panel of alarm-area management. It loads the selected area's
 * alarm inputs into a bindable list, and it loads the help text stored for the area. It can also
 * sort an area's alarm inputs into cameras and other inputs, so that a device picker can hide the
 * ones already assigned. It saves a new alarm-input list back through the business layer.
 * CurSelectedItem must be set before the search and save methods run. SaveModifiedAlarmAreaInfo
 * also relies on CurAlarmAreaEntity, which SearchAlarmAreaInfo loads.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.Alarm;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.CU.CommonBusiness;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class AlarmAreaRightViewModel : IVSViewModelBase
    {
        /// <summary>
        /// The private business object handles area lookups. The public alarmAreaBusiness handles
        /// help lookups and saving.
        /// </summary>
        private readonly CommonAlarmBusiness alarmBusiness = new CommonAlarmBusiness();
        public AlarmAreaBusiness alarmAreaBusiness = new AlarmAreaBusiness();
        public ObservableCollection<AlarmInEntity> AlarmInEntityList
        {
            get { return Get(() => AlarmInEntityList); }
            set { Set(() => AlarmInEntityList, value); }
        }

        /// <summary>
        /// Codes of alarm inputs already in the area whose type is SHOT_DEVICE. A HashSet drops
        /// repeated codes, while HidenAlarmIns is a List and keeps them.
        /// </summary>
        public HashSet<string> HidenCameras
        {
            get { return Get(() => HidenCameras); }
            set { Set(() => HidenCameras, value); }
        }

        public List<string> HidenAlarmIns
        {
            get { return Get(() => HidenAlarmIns); }
            set { Set(() => HidenAlarmIns, value); }
        }

        public AlarmAreaEntity CurAlarmAreaEntity
        {
            get { return Get(() => CurAlarmAreaEntity); }
            set { Set(() => CurAlarmAreaEntity, value); }
        }

        /// <summary>
        /// The panel starts collapsed. Each command's can-execute predicate is a method below, so
        /// the add and delete buttons stay disabled until an area is selected.
        /// </summary>
        public AlarmAreaRightViewModel()
        {
            IsVisibleOrNot = Visibility.Collapsed;
            AlarmInEntityList = new ObservableCollection<AlarmInEntity>();
            AddAlarmInDeviceCommand = new DelegateCommand(AddAlarmInDevice,CanAddAlarmInDevice);
            DeleteAlarmInEntitiesCommand = new DelegateCommand(DeleteAlarmInEntities,CanDeleteAlarmInEntities);
            HidenAlarmIns = new List<string>();
            HidenCameras = new HashSet<string>();
        }

        public bool CanDelete
        {
            get { return Get(() => CanDelete); }
            set { Set(() => CanDelete, value); }
        }

        #region 指令
        public ICommand DeleteAlarmInEntitiesCommand { get; set; }
        public void DeleteAlarmInEntities()
        {
        }
        /// <summary>
        /// Delete is enabled only when three things hold: an area is selected, the CanDelete flag
        /// is set, and the list has at least one entry.
        /// </summary>
        public bool CanDeleteAlarmInEntities(object o)
        {
            return CurSelectedItem != null && CanDelete && AlarmInEntityList.Count > 0;
        }



        public ICommand AddAlarmInDeviceCommand { get; set; }
        public void AddAlarmInDevice()
        {
        }
        /// <summary>
        /// Adding devices needs only a selected area.
        /// </summary>
        public bool CanAddAlarmInDevice(object obj)
        {
            return CurSelectedItem != null;
        }
        #endregion

        /// <summary>
        /// A plain auto-property, so assigning it raises no property-changed notification.
        /// </summary>
        public AlarmAreaItemViewModel CurSelectedItem { get; set; }

        public HelpInfoEntity ResHelpInfoEntity
        {
            get { return Get(() => ResHelpInfoEntity); }
            set { Set(() => ResHelpInfoEntity, value); }
        }

        public Visibility IsVisibleOrNot
        {
            get { return Get(() => IsVisibleOrNot); }
            set { Set(() => IsVisibleOrNot, value); }
        }

        #region 加载
        /// <summary>
        /// Asks the business layer for the given area. Each alarm input is then routed by its type:
        /// SHOT_DEVICE codes go into HidenCameras and every other type goes into HidenAlarmIns. New
        /// codes are added to what the collections already hold, because nothing here clears them.
        /// A null area, a failed lookup or a null input list leaves both collections unchanged.
        /// </summary>
        public void GetAlarmAreaInfo(AlarmAreaItemViewModel area)
        {
            if(null == area) return;

            AlarmAreaEntity resAlarmArea = alarmBusiness.SearchAlarmAreaInfo(area.Entity.Domain.DomainCode,area.Entity.AlarmAreaID);
            if (null == resAlarmArea)
            {
                LogService.Debug(" Alarm area right get alarm area info fail when click AddDevice."); return;
            }
            if (null == resAlarmArea.AlarmInList) return;

            foreach (var alarmIn in resAlarmArea.AlarmInList)
            {
                if (alarmIn.AlarmInType == AlarmInTypeEnum.SHOT_DEVICE)
                {
                    HidenCameras.Add(alarmIn.AlarmInCode);
                }
                else
                {
                    HidenAlarmIns.Add(alarmIn.AlarmInCode);
                }
            }
        }


        /// <summary>
        /// Returns false when the lookup yields nothing or raises an IVSException, after showing
        /// that exception. It returns true with an empty list when the area has no input list.
        /// AlarmInEntityList is replaced by a new collection rather than refilled, so bindings see
        /// the property change. CurSelectedItem must be non-null, because only IVSException is
        /// caught.
        /// </summary>
        public bool SearchAlarmAreaInfo()
        {
            AlarmInEntityList.Clear();
            try
            {
                CurAlarmAreaEntity = new AlarmAreaEntity();
                CurAlarmAreaEntity = alarmBusiness.SearchAlarmAreaInfo(CurSelectedItem.Entity.Domain.DomainCode,CurSelectedItem.Entity.AlarmAreaID);
                if (null == CurAlarmAreaEntity)
                {
                    LogService.Debug(" Alarm area right get alarm area info fail."); return false;
                }
                if (null == CurAlarmAreaEntity.AlarmInList)
                {
                    AlarmInEntityList = new ObservableCollection<AlarmInEntity>(); return true;
                }
                AlarmInEntityList = new ObservableCollection<AlarmInEntity>(CurAlarmAreaEntity.AlarmInList);
                return true;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// With no area selected this returns true and leaves ResHelpInfoEntity as it was. When the
        /// area has no stored help, a blank entity is built with the area's id, name and the
        /// ALARM_AREA source type, so an editor still has a target to save against.
        /// </summary>
        public bool SearchHelpInfoOfSpecifiedAlarmArea()
        {
            try
            {
                if (null == CurSelectedItem) return true;
                ResHelpInfoEntity = alarmAreaBusiness.SearchHelpInfoOfSpecifiedAlarmArea(CurSelectedItem.Entity.Domain.DomainCode,CurSelectedItem.Entity.AlarmAreaID, HelpInfoSourceTypeEnum.ALARM_AREA);
                if(null == ResHelpInfoEntity)
                {
                    ResHelpInfoEntity = new HelpInfoEntity();
                    ResHelpInfoEntity.SourceId = CurSelectedItem.Entity.AlarmAreaID;
                    ResHelpInfoEntity.HelpInfo = string.Empty;
                    ResHelpInfoEntity.SourceType = HelpInfoSourceTypeEnum.ALARM_AREA;
                    ResHelpInfoEntity.SourceName = CurSelectedItem.Entity.AlarmAreaName;
                }
                return true;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
        }
        #region 保存
        /// <summary>
        /// Needs CurAlarmAreaEntity with a non-empty id, which a prior successful
        /// SearchAlarmAreaInfo provides. Otherwise a localized hint is shown and false is returned.
        /// The result is the business layer's save result, or false after an IVSException.
        /// </summary>
        public bool SaveModifiedAlarmAreaInfo(List<AlarmInEntity> alarmIns)
        {
            try
            {
                if (null == CurAlarmAreaEntity || string.IsNullOrEmpty(CurAlarmAreaEntity.AlarmAreaID))
                {
                    MessageBoxDialog.ShowMessage("GetAlarmAreaInfoFail".FindResource(), "Hint"); return false;
                }
                //重新赋值，防止已经加载此此报警区域的报警点信息
                List<AlarmInEntity> newEntityList = new List<AlarmInEntity>();
                // The input list is replaced, not appended to. An empty alarmIns therefore saves
                // the area with no alarm inputs.
                CurAlarmAreaEntity.AlarmInList = newEntityList;
                // The Domain is rebuilt so that it carries only the domain code of the currently
                // selected item.
                CurAlarmAreaEntity.Domain = new DomainEntity();
                CurAlarmAreaEntity.Domain.DomainCode = CurSelectedItem.Entity.Domain.DomainCode;
                if (alarmIns.Count > 0)
                {
                    //给报警区域重新赋值
                    foreach (var alarmIn in alarmIns)
                    {
                        // Each saved entry carries only the code. Its name and type are explicitly
                        // nulled, so the request identifies inputs by code alone.
                        AlarmInEntity alarmEntity = new AlarmInEntity();
                        alarmEntity.AlarmInName = null;
                        alarmEntity.AlarmInCode = alarmIn.AlarmInCode;
                        alarmEntity.AlarmInType = null;
                        CurAlarmAreaEntity.AlarmInList.Add(alarmEntity);
                    }
                }
                return alarmAreaBusiness.SaveModifiedAlarmAreaInfo(CurAlarmAreaEntity);
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
        }
        #endregion
    }
}
