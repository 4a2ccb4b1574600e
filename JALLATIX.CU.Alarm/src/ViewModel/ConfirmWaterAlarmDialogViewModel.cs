/*
 * Backs a confirmation dialog for a selected water alarm item. The OK and Cancel commands resolve
 * the nullable DialogResult to true or false. OK sets true only after the view's validation check
 * passes.
 */
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using System;
using System.Windows.Input;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class ConfirmWaterAlarmDialogViewModel : IVSViewModelBase
    {
        #region Property

        public WaterAlarmInfoItemViewModel SelectWaterAlarmInfoItem
        {
            get
            {
                return Get(() => this.SelectWaterAlarmInfoItem);
            }
            set
            {
                Set(() => this.SelectWaterAlarmInfoItem, value);
            }
        }

        public Nullable<bool> DialogResult
        {
            get
            {
                return Get(() => this.DialogResult);
            }
            set
            {
                Set(() => this.DialogResult, value);
            }
        }

        public ICommand OKCommand
        {
            get
            {
                // Each read of this property builds a new command object around the same handler.
                return new DelegateCommand(() => SubComAlarmDialog());
            }
        }

        public ICommand CancelCommand
        {
            get
            {
                return new DelegateCommand(() => CancleAlarmDialog());
            }
        }

        #endregion

        #region Method

        private void SubComAlarmDialog()
        {
            // When this check returns true, the method exits early and DialogResult keeps whatever
            // value it had, so a failed validation never reports true.
            if (this.IValidateView.GetValidationErrors(false))
            {
                return;
            }

            this.DialogResult = true;
        }

        private void CancleAlarmDialog()
        {
            // Cancel sets false directly, without running the validation check that OK requires.
            this.DialogResult = false;
        }

        #endregion
    }
}
