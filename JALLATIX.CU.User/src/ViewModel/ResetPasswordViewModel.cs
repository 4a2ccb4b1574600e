/*
 * A dialog view model that collects a new password and its confirmation and reports the user's
 * choice through DialogResult. It changes no password itself. Each time NewPassword is set,
 * GetPWDStrength rates it into PWDStrength, and PWDStrengthDesc turns that number into a localized
 * label. Confirm is enabled only when both entries match and are non-empty; Cancel is always
 * enabled.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.CU.CommonBusiness.Common;
using JALLATIX.CU.Entity.DTO;


namespace JALLATIX.CU.User.ViewModel
{
	public class ResetPasswordViewModel : IVSViewModelBase
	{
		private readonly CommonBusinesses commonBusiness = new CommonBusinesses();

		public string NewPassword
		{
			get { return Get<string>(() => NewPassword); }
			set
			{
				Set(() => NewPassword, value);
                // The rating is recomputed on every assignment, so the strength shown follows the
                // text as it changes, including when it is cleared.
                PWDStrength = GetPWDStrength(this.NewPassword);
			}
		}

		public string ConfirmPassword
		{
			get { return Get<string>(() => ConfirmPassword); }
			set
			{
				Set(() => ConfirmPassword, value);
			}
		}

        public bool? DialogResult
        {
            get { return Get<bool?>(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        public int PWDStrength
        {
            get { return Get<int>(() => PWDStrength); }
            set { Set(() => PWDStrength, value); }
        }

        [DependsUpon("PWDStrength")]
        public string PWDStrengthDesc
        {
            // Zero means not rated and gives null. Otherwise the number is cast to the PWDStrength
            // enum to build a resource key: a value of 2 looks up "PWDStrength." followed by the
            // enum member name for 2, or "PWDStrength.2" if no member has that value.
            get { return (PWDStrength == 0) ? null : ResourcesService.FindLanguageResource(string.Format("{0}.{1}", typeof(PWDStrength).Name, (Entity.Enums.User.PWDStrength)PWDStrength)); }
        }

        public string TipPopText
        {
            get { return Get<string>(() => TipPopText); }
            set { Set(() => TipPopText, value); }
        }

        private ICommand confirmCommand;
        public ICommand ConfirmCommand
        {
            get { return confirmCommand; }
            set { confirmCommand = value; }
        }

        private ICommand cancelCommand;
        public ICommand CancelCommand
        {
            get { return cancelCommand; }
            set { cancelCommand = value; }
        }

        public ResetPasswordViewModel(string tipPopText)
        {
            // CanConfirm is the enable check for ConfirmCommand, so the confirm action cannot run
            // until both password fields agree.
            this.ConfirmCommand = new DelegateCommand(Confirm, CanConfirm);
            this.CancelCommand = new DelegateCommand(Cancel, CanCancel);
            this.TipPopText = tipPopText;
        }

        private void Confirm()
        {
			// Only the outcome is recorded here; whoever opens the dialog reads DialogResult and
			// the entered NewPassword.
			this.DialogResult = true;
        }

        private bool CanConfirm(object obj)
        {
            // Two null fields are equal, so the emptiness test is what keeps an untouched dialog
            // from confirming.
            return (this.NewPassword == this.ConfirmPassword) && (!string.IsNullOrEmpty(this.NewPassword));
        }

        private void Cancel()
        {
			this.DialogResult = false;
        }

        private bool CanCancel(object obj)
        {
            return true;
        }

		private int GetPWDStrength(string pPWD)
		{
			// Zero is returned when either catch runs, which PWDStrengthDesc shows as no label.
			int pResult = 0;

			try
			{
				// The list is the static one loaded in UserChangePasswordViewModel; any password
				// found in it is rated 1 without calling the strength service.
				if (UserChangePasswordViewModel.LanguageList.Contains(pPWD))
					return 1;
				pResult = (int)commonBusiness.GetPWDStrength(pPWD);
			}
			catch (IVSException exception)
			{
				MessageBoxDialog.ShowIVSException(exception);
			}
			catch (Exception exception)
			{
				LogService.Error(exception);
			}

			return pResult;
		}
    }
}
