using System.Windows.Input;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Add/edit dialog of one alarm level: name, value and colour; Save adds or modifies the level
    /// and closes the dialog with true.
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
        }

        public AlarmLevelEntity AlarmLevel
        {
            get { return Get(() => AlarmLevel); }
            set { Set(() => AlarmLevel, value); }
        }

        public bool? DialogResult
        {
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        public ICommand SaveCommand { get; private set; }

        public ICommand CancelCommand { get; private set; }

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
