/*
 * Shows alarm type names taken from the AlarmTypeEntity objects passed to SetPara. Its OK and
 * Cancel commands only set DialogResult to true or false.
 */
using System.Collections.Generic;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using System.Collections.ObjectModel;
using JALLATIX.CU.Entity.DTO.Alarm;
namespace JALLATIX.CU.Alarm.ViewModel
{
    public class WinShowAlarmTypeViewModel : IVSViewModelBase
    {
        private ICommand okCommand;
        public ICommand OKCommand
        {
            get { return okCommand; }
            set { okCommand = value; }
        }
        private ICommand cancelCommand;
        public ICommand CancelCommand
        {
            get { return cancelCommand; }
            set { cancelCommand = value; }
        }
        public bool? DialogResult
        {
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }
        public ObservableCollection<string> AlarmTypeList
        {
            get { return Get(() => AlarmTypeList); }
            set { Set(() => AlarmTypeList, value); }
        }
        public WinShowAlarmTypeViewModel()
        {
            // Starts empty so AlarmTypeList is never null before SetPara is called.
            AlarmTypeList = new ObservableCollection<string>();
            OKCommand = new DelegateCommand(OK);
            CancelCommand = new DelegateCommand(Cancel);
        }

        /// <summary>
        /// Each call replaces the whole collection with a new one instead of clearing it, so names
        /// from an earlier call never carry over. A null argument leaves the list empty.
        /// </summary>
        public void SetPara(List<AlarmTypeEntity> alarmTypeList)
        {
            AlarmTypeList = new ObservableCollection<string>();
           if (alarmTypeList != null)
           {
               foreach (AlarmTypeEntity item in alarmTypeList)
               {
                   // Only the name is kept, in input order, and duplicate names are added as they
                   // come.
                   AlarmTypeList.Add(item.AlarmTypeName);
               }
           }           
        }
        private void OK()
        {
            DialogResult = true;
        }
        private void Cancel()
        {
            DialogResult = false;
        }
    }
}
