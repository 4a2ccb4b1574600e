/*
 * Backs a confirm-alarm dialog whose outcome is reported through DialogResult. OK sets the result
 * to true only when validation reports no errors, and Cancel always sets it to false.
 */
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.CommonBusiness;
using JALLATIX.CU.Entity.DTO;
using System.Windows;
using System.Windows.Input;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class ConfirmAlarmDialogViewModel : IVSViewModelBase
    {
        public IConfirmDialog confirmDialog;
        public bool IsNeedPwd = false;

        public ConfirmAlarmDialogViewModel()
        {
            // Starts with an empty item, so the property is non-null before any real selection is
            // assigned.
            SelectAlarmHistoryItem = new AlarmHistoryItemViewModel();
        }

        public AlarmHistoryItemViewModel SelectAlarmHistoryItem
        {
            get
            {
                return Get(() => SelectAlarmHistoryItem);
            }
            set
            {
                Set(() => SelectAlarmHistoryItem, value);
            }
        }

        public bool? DialogResult
        {
            get
            {
                return Get(() => DialogResult);
            }
            set
            {
                Set(() => DialogResult, value);
            }
        }
        /// <summary>
        /// A new command instance is built every time this property is read.
        /// </summary>
        public ICommand OKCommand
        {
            get
            {
                return new DelegateCommand(SubComAlarmDialog);
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                return new DelegateCommand(CancleAlarmDialog);
            }
        }

        private void SubComAlarmDialog()
        {
            // When validation reports errors, DialogResult is left unchanged, so OK produces no
            // result.
            if (IValidateView.GetValidationErrors(false))
            {
                return;
            }
            this.DialogResult = true;
        }

        private void CancleAlarmDialog()
        {
            this.DialogResult = false;
        }
    }
}
