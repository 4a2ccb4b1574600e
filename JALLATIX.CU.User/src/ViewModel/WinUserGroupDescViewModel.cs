/*
 * Backs a dialog that shows a user group's description and records whether the user confirmed or
 * cancelled. LoadGroupInfo copies the description from an entity into a bindable property, and the
 * two commands set DialogResult to true or false.
 */
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;


namespace JALLATIX.CU.User.ViewModel
{
    public class WinUserGroupDescViewModel : IVSViewModelBase
    {
        public string UserGroupDesc
        {
            get { return Get<string>(() => UserGroupDesc); }
            set { Set(() => UserGroupDesc, value); }
        }

        /// <summary>
        /// Stays null until Confirm or Cancel runs.
        /// </summary>
        public bool? DialogResult
        {
            get { return Get<bool?>(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }


        public WinUserGroupDescViewModel()
        {
            // Both commands are always enabled, because their can-execute checks return true.
            ConfirmCommand = new DelegateCommand(Confirm, CanConfirm);
            CancelCommand = new DelegateCommand(Cancel, CanCancel);
        }

        #region Confirm

        public System.Windows.Input.ICommand ConfirmCommand { get; set; }
        void Confirm()
        {
            this.DialogResult = true;
        }

        private bool CanConfirm(object obj)
        {
            return true;
        }
        #endregion

        #region Cancel

        public System.Windows.Input.ICommand CancelCommand { get; set; }
        void Cancel()
        {
            DialogResult = false;
        }

        private bool CanCancel(object obj)
        {
            return true;
        }

        #endregion

        public void LoadGroupInfo(UserGroupEntity entity)
        {
            // The entity must not be null, because GroupDesc is read directly from it.
            this.UserGroupDesc = entity.GroupDesc;
        }

    }
}
