/*
 * Loads alarm levels from AlarmLevelBusiness into checkable item view models when the view model
 * is constructed, and returns the ticked entities on request. The constructor's ref flag reports
 * whether loading succeeded. The OK and Cancel commands only set DialogResult to true or false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using JALLATIX.CU.Entity.DTO;
using System.Collections.ObjectModel;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.AlarmBusiness;
using JALLATIX.CU.Common.ViewModel;
namespace JALLATIX.CU.Alarm.ViewModel
{
    public class WinSelectAlarmLevelViewModel : IVSViewModelBase
    {
        public ObservableCollection<WinSelectAlarmLevelItemViewModel> AlarmLevelList
        {
            get { return Get(() => AlarmLevelList); }
            set { Set(() => AlarmLevelList, value); }
        }
       
        private readonly AlarmLevelBusiness alarmLevelBusiness =new AlarmLevelBusiness();
        public bool? DialogResult
        {
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }
       

        /// <summary>
        /// isSuccess is only ever set to true here. If loading fails, it keeps whatever value the
        /// caller passed in, so callers should pass false.
        /// </summary>
        public WinSelectAlarmLevelViewModel(ref bool isSuccess)
        {
           
            OKCommand = new DelegateCommand(OK);
            CancelCommand = new DelegateCommand(Cancel);
            // The list must exist before FillAlarmLevelViaOCX runs, because the fill adds to it.
            AlarmLevelList = new ObservableCollection<WinSelectAlarmLevelItemViewModel>();
            FillAlarmLevelViaOCX(ref isSuccess);
        }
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

        private void OK()
        {
            DialogResult = true;
        }
        private void Cancel()
        {
            DialogResult = false;
        }

        private void FillAlarmLevelViaOCX(ref bool isSuccess)
        {
            List<AlarmLevelEntity> alarmTypeList;
            try
            {
                alarmTypeList = alarmLevelBusiness.GetAlarmLevelList();
                alarmTypeList.ForEach(p =>
                    AlarmLevelList.Add(new WinSelectAlarmLevelItemViewModel(p))
                    );  
                // Reached only if every entry was fetched and wrapped without an IVSException.
                isSuccess = true;
            }
            catch (IVSException exp)
            {
                // The exception is swallowed after the message is shown. Items added before the
                // failure stay in the list, and other exception types escape the constructor.
                MessageBoxDialog.ShowIVSException(exp);
               
            }
        }
        public List<AlarmLevelEntity> GetSelectedAlarmTypeList()
        {
            // Keeps list order; for example, with three levels and the first and third ticked, the
            // result holds those two entities.
            var selectAlarmTypes = AlarmLevelList.Where(p => p.IsChecked).Select(p => p.AlarmLevel);
            return selectAlarmTypes.ToList();
        }
       
    }
}
