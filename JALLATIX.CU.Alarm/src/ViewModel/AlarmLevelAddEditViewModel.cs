using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using JALLATIX.CU.Alarm.UI;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Add/edit dialog of one alarm level: name, value, colour and, for an existing level, its alarm
    /// types; Save adds or modifies the level and closes the dialog with true.
    /// </summary>
    public class AlarmLevelAddEditViewModel : IVSViewModelBase
    {
        private readonly AlarmLevelBusiness alarmLevelBusiness = new AlarmLevelBusiness();
        private bool isAdd;

        public AlarmLevelAddEditViewModel()
        {
            AlarmLevel = new AlarmLevelEntity();
            SaveCommand = new DelegateCommand(Save);
            CancelCommand = new DelegateCommand(() => DialogResult = false);
            ShowAlarmLevelTypeCommand = new DelegateCommand(ShowAlarmLevelType, o => !isAdd);
        }

        public AlarmLevelEntity AlarmLevel
        {
            get { return Get(() => AlarmLevel); }
            set { Set(() => AlarmLevel, value); }
        }

        /// <summary>The alarm types of the level.</summary>
        public List<AlarmTypeEntity> AlarmTypeList
        {
            get { return Get(() => AlarmTypeList); }
            set { Set(() => AlarmTypeList, value); }
        }

        public bool? DialogResult
        {
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        public ICommand SaveCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

        public ICommand ShowAlarmLevelTypeCommand { get; private set; }

        public void Add()
        {
            isAdd = true;
            AlarmLevel = new AlarmLevelEntity();
        }

        /// <summary>Loads the level to edit: "0" when loaded, "-1" when the level no longer exists, else the error code.</summary>
        public string EditAlarmLevel(int alarmLevelId)
        {
            isAdd = false;
            try
            {
                AlarmLevel = alarmLevelBusiness.GetAlarmLevel(alarmLevelId);
                return AlarmLevel == null ? "-1" : "0";
            }
            catch (IVSException e)
            {
                return e.ResultCode;
            }
        }

        public void SetSelectColor(string color)
        {
            AlarmLevel.ColorDesc = color;
            NotifyPropertyChanged(() => AlarmLevel);
        }

        /// <summary>Opens the alarm-type window of the edited level; the types it saves become the list.</summary>
        private void ShowAlarmLevelType()
        {
            var win = new WinAlarmLevelTypeSetting();
            var viewModel = (AlarmLevelTypeSettingViewModel)win.DataContext;
            string msg = string.Empty;
            viewModel.RefleshUI(AlarmLevel.Id, SaveAlarmTyepModeEnum.DirectSave, ref msg);
            if (msg != "0")
            {
                MessageBoxDialog.ShowIVSException(new IVSException(msg, ""), null, null);
                return;
            }
            if (win.ShowDialog() == true)
                AlarmTypeList = viewModel.LevelAlarmTypeList.ToList();
        }

        private void Save()
        {
            if (IValidateView.GetValidationErrors(true)) return;
            try
            {
                if (isAdd)
                    alarmLevelBusiness.AddAlarmLevel(AlarmLevel);
                else
                    alarmLevelBusiness.ModifyAlarmLevel(AlarmLevel);
                DialogResult = true;
            }
            catch (IVSException e)
            {
                MessageBoxDialog.ShowIVSException(e);
            }
        }
    }
}
