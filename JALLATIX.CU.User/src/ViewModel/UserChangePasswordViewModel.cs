/*
 * A dialog view model for the logged-in user to change their own password. The constructor reads
 * the user's role rules to decide whether the old password must be typed in and to get the hint
 * text. Confirm validates the entries, calls the user-management service, and then re-encodes the
 * new password into SingletonObj.LoginInfo, so the stored credential matches the new password.
 * DecryptPasswordFormat and EncodeEx/DecodeEx convert between the stored form and plain text in
 * opposite order. Strength rating works as in the reset dialog, and that dialog reuses
 * LanguageList from here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.LogingBusiness;
using JALLATIX.CU.UserBusiness;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Services;
using ICSharpCode.Core;
using JALLATIX.CU.CommonBusiness.Common;
using JALLATIX.CU.Entity.DTO;


namespace JALLATIX.CU.User.ViewModel
{
    public class UserChangePasswordViewModel : IVSViewModelBase
    {
        private readonly UserManageBusiness _userManageBusiness = new UserManageBusiness();
		private readonly CommonBusinesses commonBusiness = new CommonBusinesses();
        private readonly LoginBusiness loginBusiness = new LoginBusiness();
        private readonly UserRoleBusiness roleBusiness = new UserRoleBusiness();

        public string OldPassword
        {
            get { return Get<string>(() => OldPassword); }
            set { Set(() => OldPassword, value); }
        }

        public string NewPassword
        {
            get { return Get<string>(() => NewPassword); }
            set
            {
                Set(() => NewPassword, value);
                // Setting NewPassword also re-rates it, so PWDStrength and its description follow
                // each change.
                PWDStrength = GetPWDStrength(this.NewPassword);
            }
        }

        public string ConfirmPassword
        {
            get { return Get<string>(() => ConfirmPassword); }
            set { Set(() => ConfirmPassword, value); }
        }

        public bool? DialogResult
        {
            get { return Get<bool?>(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        public bool IsCheckOldPassword
        {
            get { return Get<bool>(() => IsCheckOldPassword); }
            set { Set(() => IsCheckOldPassword, value); }
        }

        public int PWDStrength
        {
            get { return Get<int>(() => PWDStrength); }
            set { Set(() => PWDStrength, value); }
        }

        [DependsUpon("PWDStrength")]
        public string PWDStrengthDesc
        {
            get { return (PWDStrength == 0) ? null : ResourcesService.FindLanguageResource(string.Format("{0}.{1}", typeof(PWDStrength).Name, (Entity.Enums.User.PWDStrength)PWDStrength)); }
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

        public string TipPopText
        {
            get { return Get<string>(() => TipPopText); }
            set { Set(() => TipPopText, value); }
        }

        /// <summary>
        /// Loaded once per process from the "PaswList" property, with an empty list as fallback.
        /// Passwords in it are rated 1 by both dialogs.
        /// </summary>
        public static readonly List<string> LanguageList = PropertyService.Get<List<string>>("PaswList", new List<string>());
        public UserChangePasswordViewModel()
        {
            ConfirmCommand = new DelegateCommand(Confirm, CanConfirm);
            CancelCommand = new DelegateCommand(Cancel, CanCancel);

            try
            {
                // If no role is found, IsCheckOldPassword keeps its default false and GetRoleTips
                // still receives null. Exceptions other than IVSException are not caught here.
                var roleinfo = roleBusiness.GetRoleInfoByUserID(SingletonObj.LoginInfo.UserId, string.Empty);
                if (roleinfo != null)
                {
                    // Both conditions must hold: the rule value must be exactly "1" and the rule
                    // must be enabled.
                    if (roleinfo.RoleRuleInfo.AcCheckOldpwd == "1" && roleinfo.RoleRuleInfo.IsEnabled)
                    {
                        IsCheckOldPassword = true;
                    }
                    else
                    {
                        IsCheckOldPassword = false;
                    }
                }
                TipPopText = roleBusiness.GetRoleTips(roleinfo, true);                
            }
            catch (IVSException exception)
            {
               MessageBoxDialog.ShowIVSException(exception);
            }
        }
        private void Confirm()
        {
            try
            {
                // When the old-password field is not required, the current password is recovered
                // from the stored credential first, so it is compared with the new one too. The
                // steps undo the save further down in reverse order: unescape, decode with KmcKey,
                // then strip the HDSn part.
                if (!IsCheckOldPassword)
                {
                    var historyPwd = SingletonObj.LoginInfo.LoginPassword;
                    historyPwd = DecryptPasswordFormat(historyPwd);
                    // This replaces whatever the user typed in OldPassword with the decoded
                    // current password.
                    OldPassword = WindowFormUtils.GetPasswordWithoutHDSn(loginBusiness.DecodeEx(historyPwd, SingletonObj.KmcKey));
                }

                // This check runs before the empty check. An empty old password with a non-empty
                // new one therefore passes here and is caught below.
                if (OldPassword == NewPassword)
                {
                    MessageBoxDialog.ShowMessage(StringExtensions.FindResource("NewPWDSameWithOldPWD"), "Hint");
                    return;
                }
                if (NewPassword != ConfirmPassword)
                {
                    MessageBoxDialog.ShowMessage(StringExtensions.FindResource("NewPWDConfirmPWDDiffer"), "Hint");
                    return;
                }

                // When the old-password check is on, an empty field stops the change before the
                // service is called.
                if (string.IsNullOrEmpty(OldPassword))
                {
                    MessageBoxDialog.ShowMessage(string.Format(StringExtensions.FindResource("119105316"), "119105316"), "Hint");
                    return;
                }

                // An IVSException thrown here skips the success message and the credential update,
                // and is handled by the outer catch.
                _userManageBusiness.ChangeUserPassword(OldPassword, NewPassword);

                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("0"), "Hint");

                //用户修改密码后，本地SingletonObj.LoginInfo.LoginPassword没有修改，用户锁定后再次解锁，操作会报错
                try
                {
                    string newPassword = WindowFormUtils.GetPasswordWithHDSn(NewPassword);
                    // The steps run opposite to the read in Confirm: add the HDSn part, encode
                    // with KmcKey, then escape. A failure is only logged, and the dialog still
                    // closes with success.
                    SingletonObj.LoginInfo.LoginPassword = EncryptPasswordFormat(loginBusiness.EncodeEx(newPassword, SingletonObj.KmcKey));
                }
                catch (Exception exception)
                {
                    LogService.Error(exception);
                }
                
                // This is set only after the service call returned without an exception.
                this.DialogResult = true;
            }
            catch (IVSException exception)
            {
                // OldPassword is cleared so the user must enter it again. When the old-password
                // check is off, Confirm will recover it from the stored credential anyway.
                OldPassword = string.Empty;
                MessageBoxDialog.ShowIVSException(exception);
            }
            
        }

	    /// <summary> 
	    /// 检查数据转换
	    /// </summary>
	    /// <param name="password">密码</param>
	    /// <returns>还原转义后的密码</returns>
        private string DecryptPasswordFormat(string password)
        {
            // This undoes XML-style escaping. "&amp;" is replaced last so that "&amp;lt;" yields
            // "&lt;" rather than "<".
            password = password.Replace("&copy;", "?");
            password = password.Replace("&reg;", "?");
            password = password.Replace("&quot;", "\"");
            password = password.Replace("&apos;", "'");
            password = password.Replace("&gt;", ">");
            password = password.Replace("&lt;", "<");
            password = password.Replace("&amp;", "&");
            return password;
        }

	    /// <summary>
	    /// 加密数据转换
	    /// </summary>
	    /// <param name="password">密码</param>
	    /// <returns>转义后的密码</returns>
        private string EncryptPasswordFormat(string password)
        {
            // "&" is escaped first so the ampersands added by later replacements are not escaped
            // twice.
            password = password.Replace("&", "&amp;");
            password = password.Replace("<", "&lt;");
            password = password.Replace(">", "&gt;");
            password = password.Replace("'", "&apos;");
            password = password.Replace("\"", "&quot;");
            password = password.Replace("?", "&copy;");
            password = password.Replace("?", "&reg;");
            return password;
        }

        private bool CanConfirm(object obj)
        {
            // Either field being non-empty enables Confirm. Matching and the other checks happen
            // inside Confirm, which shows a message for each failure.
            return (!string.IsNullOrEmpty(this.ConfirmPassword)) || (!string.IsNullOrEmpty(this.NewPassword));
        }

		private int GetPWDStrength(string pPWD)
		{
			int pResult = 0;

			try
			{
				// A listed password short-circuits to 1. Any exception leaves the result at 0,
				// which shows no strength label.
				if (LanguageList.Contains(pPWD))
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

        private void Cancel()
        {
            this.DialogResult = false;
        }

        private bool CanCancel(object obj)
        {
            return true;
        }
    }
}
