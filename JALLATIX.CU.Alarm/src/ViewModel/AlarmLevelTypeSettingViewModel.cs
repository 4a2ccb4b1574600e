using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Moves alarm types between the other levels (left) and one alarm level (right); Save binds
    /// the right-hand types to the level.
    /// </summary>
    public class AlarmLevelTypeSettingViewModel : IVSViewModelBase
    {
        private readonly AlarmLevelBusiness alarmLevelBusiness = new AlarmLevelBusiness();
        private int alarmLevelId;

        public AlarmLevelTypeSettingViewModel()
        {
            OtherAlarmTypeList = new ObservableCollection<AlarmTypeEntity>();
            LevelAlarmTypeList = new ObservableCollection<AlarmTypeEntity>();
            SelectCommand = new DelegateCommand(() => Move(SelectedOtherAlarmType, OtherAlarmTypeList, LevelAlarmTypeList));
            DeleteCommand = new DelegateCommand(() => Move(SelectedLevelAlarmType, LevelAlarmTypeList, OtherAlarmTypeList));
            SaveCommand = new DelegateCommand(Save);
            CancelCommand = new DelegateCommand(() => DialogResult = false);
        }

        public ObservableCollection<AlarmTypeEntity> OtherAlarmTypeList { get; private set; }

        public ObservableCollection<AlarmTypeEntity> LevelAlarmTypeList { get; private set; }

        public AlarmTypeEntity SelectedOtherAlarmType
        {
            get { return Get(() => SelectedOtherAlarmType); }
            set { Set(() => SelectedOtherAlarmType, value); }
        }

        public AlarmTypeEntity SelectedLevelAlarmType
        {
            get { return Get(() => SelectedLevelAlarmType); }
            set { Set(() => SelectedLevelAlarmType, value); }
        }

        public bool? DialogResult
        {
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        public ICommand SelectCommand { get; private set; }

        public ICommand DeleteCommand { get; private set; }

        public ICommand SaveCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        /// <summary>Loads the alarm types of the level and the others; msg is "0" when loaded, else the error code.</summary>
        public void RefleshUI(int levelId, SaveAlarmTyepModeEnum mode, ref string msg)
        {
            alarmLevelId = levelId;
            try
            {
                var alarmTypes = CommonAlarmBusiness.GetAllAlarmTypes(new PageInfo());
                var level = Convert.ToString(levelId);
                OtherAlarmTypeList.Clear();
                LevelAlarmTypeList.Clear();
                alarmTypes.ForEach(p => (p.AlarmLevelId == level ? LevelAlarmTypeList : OtherAlarmTypeList).Add(p));
                msg = "0";
            }
            catch (IVSException e)
            {
                msg = e.ResultCode;
            }
        }

        private static void Move(AlarmTypeEntity alarmType, ObservableCollection<AlarmTypeEntity> from, ObservableCollection<AlarmTypeEntity> to)
        {
            if (alarmType == null) return;
            from.Remove(alarmType);
            to.Add(alarmType);
        }

        private void Save()
        {
            try
            {
                alarmLevelBusiness.SetAlarmTypeLevel(alarmLevelId, LevelAlarmTypeList);
                DialogResult = true;
            }
            catch (IVSException e)
            {
                MessageBoxDialog.ShowIVSException(e);
            }
        }
    }
}
