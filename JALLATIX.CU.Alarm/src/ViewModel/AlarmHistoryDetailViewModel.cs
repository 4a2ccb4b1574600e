using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Detail window of one alarm: its fields and snapshot; confirm or revoke closes the window,
    /// hand-over and help as in the history list.
    /// </summary>
    public class AlarmHistoryDetailViewModel : IVSViewModelBase
    {
        public AlarmHistoryDetailViewModel()
        {
            ConfirmCommand = new DelegateCommand(() => { if (AlarmHistoryViewModel.ConfirmOrRevoke(AlarmHistory, "Confirm")) CloseAlarmInfoWin?.Invoke(); });
            RevokeCommand = new DelegateCommand(() => { if (AlarmHistoryViewModel.ConfirmOrRevoke(AlarmHistory, "Revoke")) CloseAlarmInfoWin?.Invoke(); });
            AuthorizationCommand = new DelegateCommand(() => AlarmHistoryViewModel.Commission(AlarmHistory));
            HelpCommand = new DelegateCommand(() => AlarmHistoryViewModel.ShowHelp(AlarmHistory));
        }

        /// <summary>Asks the window to close.</summary>
        public event System.Action CloseAlarmInfoWin;

        public AlarmHistoryEntity AlarmHistory
        {
            get { return Get(() => AlarmHistory); }
            set { Set(() => AlarmHistory, value); }
        }

        /// <summary>The snapshot shown for the alarm.</summary>
        public string PreviewUrl
        {
            get { return Get(() => PreviewUrl); }
            set { Set(() => PreviewUrl, value); }
        }

        public ICommand ConfirmCommand { get; private set; }

        public ICommand RevokeCommand { get; private set; }

        public ICommand AuthorizationCommand { get; private set; }

        public ICommand HelpCommand { get; private set; }

        public void SetAlarmHistoryDetailInfo(AlarmHistoryEntity alarmHistory)
        {
            AlarmHistory = alarmHistory;
        }

        /// <summary>Shows the first snapshot taken for the alarm by its linked capture devices, else the alarm's own preview.</summary>
        public void SetSelectAlarmLocalPreviewUrl()
        {
            PreviewUrl = AlarmHistory.PreviewUrl;
            try
            {
                var devices = new AlarmHistoryItemViewModel(AlarmHistory).AlarmLinkageCaptureDeviceList ?? new List<DeviceEntity>();
                var snapshot = new CommonAlarmBusiness().GetSnapShotListByAlarm(devices, AlarmHistory).FirstOrDefault();
                if (snapshot != null) PreviewUrl = snapshot.PreviewUrl;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        public void CleanUp()
        {
            CloseAlarmInfoWin = null;
        }
    }
}
