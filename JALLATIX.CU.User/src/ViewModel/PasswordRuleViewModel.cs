/*
 * Backs a password-rule dialog by exposing each field of a RoleRuleEntity as a bindable property
 * that writes straight into the entity. LoadData must run first. It records the domain code, puts
 * in the domain's default rule when the given rule has no password-composition part, and sets the
 * two enable flags. Two TextChanged handlers push derived bounds to the IUserRolePWDRule view,
 * which must already be assigned through IRuleView. Confirm checks for validation errors and asks
 * for confirmation on a zero or very long expiry before it sets DialogResult to true. Cancel sets
 * DialogResult to false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.CommonBusiness.Common;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.UserBusiness;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.User.Interface;
namespace JALLATIX.CU.User.ViewModel
{
    /// <summary>
    ///     密码规则设置页面
    /// </summary>
    public class PasswordRuleViewModel : IVSViewModelBase
    {
        /// <summary>
        ///     提示，修改密码提示时间最大时长12天
        /// </summary>
        private const int MaxPWDExpireNotifyTime = 12;

        /// <summary>
        ///     角色和操作相关属性
        /// </summary>
        private readonly UserRoleBusiness _roleBusiness = new UserRoleBusiness();

        /// <summary>
        /// Set by LoadData and used there both to fetch the default rule and to look up the
        /// platform type.
        /// </summary>
        private string _domainCode;
        /// <summary>
        /// Both TextChanged handlers call into this view directly, so it must be set before either
        /// event fires.
        /// </summary>
        private IUserRolePWDRule _ruleView;

        /// <summary>
        ///     密码规则设置页面
        /// </summary>
        public IUserRolePWDRule IRuleView
        {
            get { return _ruleView; }
            set { _ruleView = value; }
        }

        /// <summary>
        ///     域安全信息类
        /// </summary>
        public RoleRuleEntity RoleRuleInfo
        {
            get { return Get(() => RoleRuleInfo); }
            set { Set(() => RoleRuleInfo, value); }
        }

        [DependsUpon("RoleRuleInfo")]
        public string PwdConsistCapital
        {
            get { return RoleRuleInfo.PasswordConsist.PwdConsistCapital; }
            set
            {
                RoleRuleInfo.PasswordConsist.PwdConsistCapital = value;
                NotifyPropertyChanged(() => PwdConsistCapital);
            }
        }

        [DependsUpon("RoleRuleInfo")]
        public string PwdConsistLowercase
        {
            get { return RoleRuleInfo.PasswordConsist.PwdConsistLowercase; }
            set
            {
                RoleRuleInfo.PasswordConsist.PwdConsistLowercase = value;
                NotifyPropertyChanged(() => PwdConsistLowercase);
            }
        }

        [DependsUpon("RoleRuleInfo")]
        public string PwdConsistFigure
        {
            get { return RoleRuleInfo.PasswordConsist.PwdConsistFigure; }
            set
            {
                RoleRuleInfo.PasswordConsist.PwdConsistFigure = value;
                NotifyPropertyChanged(() => PwdConsistFigure);
            }
        }

        [DependsUpon("RoleRuleInfo")]
        public string PwdConsistSpecial
        {
            get { return RoleRuleInfo.PasswordConsist.PwdConsistSpecial; }
            set
            {
                RoleRuleInfo.PasswordConsist.PwdConsistSpecial = value;
                NotifyPropertyChanged(() => PwdConsistSpecial);
            }
        }

        [DependsUpon("RoleRuleInfo")]
        public string AcFirstModify
        {
            get { return RoleRuleInfo.AcFirstModify; }
            set
            {
                RoleRuleInfo.AcFirstModify = value;
                NotifyPropertyChanged(() => AcFirstModify);
            }
        }

        [DependsUpon("RoleRuleInfo")]
        public string AcCheckOldpwd
        {
            get { return RoleRuleInfo.AcCheckOldpwd; }
            set
            {
                RoleRuleInfo.AcCheckOldpwd = value;
                NotifyPropertyChanged(() => AcCheckOldpwd);
            }
        }

        [DependsUpon("RoleRuleInfo")]
        public string PWDExpireForceNotify
        {
            get { return RoleRuleInfo.PWDExpireForceNotify; }
            set
            {
                RoleRuleInfo.PWDExpireForceNotify = value;
                NotifyPropertyChanged(() => PWDExpireForceNotify);
                // Keeps TextBoxEnable in step with this flag each time the flag is set.
                IsEnable();
            }
        }

        [DependsUpon("RoleRuleInfo")]
        public string PwdAccountNotfit
        {
            get { return RoleRuleInfo.PwdAccountNotfit; }
            set
            {
                RoleRuleInfo.PwdAccountNotfit = value;
                NotifyPropertyChanged(() => PwdAccountNotfit);
            }
        }

        [DependsUpon("RoleRuleInfo")]
        public string PwdAccountbackNotfit
        {
            get { return RoleRuleInfo.PwdAccountbackNotfit; }
            set
            {
                RoleRuleInfo.PwdAccountbackNotfit = value;
                NotifyPropertyChanged(() => PwdAccountbackNotfit);
            }
        }

        [DependsUpon("RoleRuleInfo")]
        public string DomainaccCheckPwd
        {
            get { return RoleRuleInfo.DomainaccCheckPwd; }
            set
            {
                RoleRuleInfo.DomainaccCheckPwd = value;
                NotifyPropertyChanged(() => DomainaccCheckPwd);
            }
        }

        /// <summary>
        /// The range rule asks 6 to 16.
        /// </summary>
        [RangeValidation(6, 16, false, "NUMBERIC_RANGE_SIZE")]
        [DependsUpon("RoleRuleInfo")]
        public int PwdMinLength
        {
            get { return RoleRuleInfo.PwdMinLength; }
            set
            {
                RoleRuleInfo.PwdMinLength = value;

                NotifyPropertyChanged(() => PwdMinLength);
            }
        }

        /// <summary>
        /// The range rule asks 0 to 16, although the value is held as a string.
        /// </summary>
        [DependsUpon("RoleRuleInfo")]
        [RangeValidation(0, 16, false, "NUMBERIC_RANGE_SIZE")]
        public string PwdDiferentNumber
        {
            get { return RoleRuleInfo.PwdDiferentNumber; }
            set
            {
                RoleRuleInfo.PwdDiferentNumber = value;
                NotifyPropertyChanged(() => PwdDiferentNumber);
            }
        }

        /// <summary>
        /// The range rule asks 1 to 1440.
        /// </summary>
        [RangeValidation(1, 1440, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "NonValidLoginTimesDesc")]
        [DependsUpon("RoleRuleInfo")]
        public string AcLockElapse
        {
            get { return RoleRuleInfo.AcLockElapse; }
            set
            {
                RoleRuleInfo.AcLockElapse = value;
                NotifyPropertyChanged(() => AcLockElapse);
            }
        }

        [RangeValidation(0, 999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "ErrorPasswordTimesDesc")]
        [DependsUpon("RoleRuleInfo")]
        public string AcLockNumber
        {
            get { return RoleRuleInfo.AcLockNumber; }
            set
            {
                RoleRuleInfo.AcLockNumber = value;
                NotifyPropertyChanged(() => AcLockNumber);
            }
        }

        [DependsUpon("RoleRuleInfo")]
        [RangeValidation(0, 999, false, "NUMBERIC_RANGE_SIZE")]
        public string ACCLockInterval
        {
            get { return RoleRuleInfo.ACCLockInterval; }
            set
            {
                RoleRuleInfo.ACCLockInterval = value;
                NotifyPropertyChanged(() => ACCLockInterval);
            }
        }

        /// <summary>
        /// The range rule asks 0 to 999. Confirm still asks the user to confirm a value of 0 or one
        /// above 90.
        /// </summary>
        [RangeValidation(0, 999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "PWDSafeNote")]
        [DependsUpon("RoleRuleInfo")]
        public int PWDExpireTime
        {
            get { return RoleRuleInfo.PWDExpireTime; }
            set
            {
                RoleRuleInfo.PWDExpireTime = value;
                NotifyPropertyChanged(() => PWDExpireTime);
            }
        }

        /// <summary>
        /// Notify time is 0 to 12: PWDExpireTimeChanged writes 0 here when expiry is 0, and the view's
        /// range rule asks 1 to min(expiry, 12) otherwise.
        /// </summary>
        [DependsUpon("RoleRuleInfo")]
        [RangeValidation(0, MaxPWDExpireNotifyTime, false, "NUMBERIC_RANGE_SIZE")]
        public int PWDExpireNotifyTime
        {
            get { return RoleRuleInfo.PWDExpireNotifyTime; }
            set
            {
                RoleRuleInfo.PWDExpireNotifyTime = value;
                NotifyPropertyChanged(() => PWDExpireNotifyTime);
            }
        }

        /// <summary>
        /// The view binds to this flag, which IsEnable derives from PWDExpireForceNotify.
        /// </summary>
        public bool TextBoxEnable
        {
            get { return Get(() => TextBoxEnable); }
            set { Set(() => TextBoxEnable, value); }
        }

        /// <summary>
        ///     对话框返回结果。（true：保存用户设置；false：取消修改。）
        /// </summary>
        public bool? DialogResult
        {
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        public ICommand ConfirmCommand
        {
            // A new command object is built on each read. CanConfirm always allows it to run.
            get { return new DelegateCommand(Confirm, CanConfirm); }
        }

        public ICommand CancelCommand
        {
            get { return new DelegateCommand(Cancel); }
        }

        /// <summary>
        ///     设置规则检查可用状态
        /// </summary>
        private void IsEnable()
        {
            // Only the exact string "1" enables the box. Any other value, null included, disables
            // it.
            if (PWDExpireForceNotify == "1")
            {
                TextBoxEnable = true;
            }
            else
            {
                TextBoxEnable = false;
            }
        }

        /// <summary>
        /// LoadData sets this flag through the dispatcher, from the platform checks.
        /// </summary>
        public bool DomainaccEnable
        {
            get { return Get(() => DomainaccEnable); }
            set { Set(() => DomainaccEnable, value); }
        }

        /// <summary>
        /// Reads the bound property, not the text box, so it uses whatever value the binding last
        /// wrote. A minimum length of 8 sends the bounds (1, 8) to the view.
        /// </summary>
        public void PWDMinLengthChanged(object sender, TextChangedEventArgs e)
        {
            int min = PwdMinLength;
            IRuleView.SetRolePWDRuleDiffer(1, min);
        }

        /// <summary>
        /// Sends the view a notify-day cap of min(expiry, 12) and an enable flag. For example, 30
        /// gives (1, 12), 5 gives (1, 5), and 0 gives (0, 0) and also sets the notify time to 0.
        /// </summary>
        public void PWDExpireTimeChanged(object sender, TextChangedEventArgs e)
        {
            int enable = 1;
            int days = 0;
            if (PWDExpireTime > MaxPWDExpireNotifyTime)
            {
                days = MaxPWDExpireNotifyTime;
            }
            else
            {
                days = PWDExpireTime;
            }
            // With no expiry there is nothing to notify about, so the notify time is forced to 0.
            // That value also satisfies its 0 to 12 validation range.
            if (0 == PWDExpireTime)
            {
                enable = 0;
                PWDExpireNotifyTime = 0;
            }
            IRuleView.SetRolePWDRuleExpireNotifyTime(enable, days);
        }

        public void LoadData(RoleRuleEntity pRoleRuleInfo, string domainCode)
        {
            try
            {
                // The domain code is stored first because the default-rule fetch and the platform
                // lookup below both read it.
                _domainCode = domainCode;
                // A null rule leaves RoleRuleInfo as it was. The enable flags below are still
                // recomputed.
                if (pRoleRuleInfo != null)
                {
                    RoleRuleInfo = pRoleRuleInfo;
                    // A rule without a composition part is swapped for the whole domain default,
                    // not merged with it. The default's IsEnable is then set to "1".
                    if (RoleRuleInfo.PasswordConsist == null)
                    {
                        RoleRuleInfo = _roleBusiness.GetDefaultRoleAccountRule(_domainCode);
                        RoleRuleInfo.IsEnable = "1";
                    }
                }
                // Needed here because assigning RoleRuleInfo does not go through the
                // PWDExpireForceNotify setter, which is the other place IsEnable runs.
                IsEnable();
                // On the platform flagged by SingletonObj the domain-account option is switched
                // off without a lookup. Otherwise the domain's own platform type decides.
                if (SingletonObj.IsPlat_Vcn500)
                {
                    Application.Current.Dispatcher.CheckAndInvoke(() => DomainaccEnable = false);
                }
                else
                {
                    var platType = new CommonBusinesses().GetPlatformType(_domainCode);
                    Application.Current.Dispatcher.CheckAndInvoke(() => DomainaccEnable = !platType.Equals(SingletonObj.PlatType_VCN500));
                }
            }
            catch (IVSException ex)
            {
                // IVSException is shown to the user. Any other exception is only logged. Either
                // way, the properties keep whatever was set before the failure.
                MessageBoxDialog.ShowIVSException(ex);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        private void Confirm()
        {
            // Returns without closing while the view reports validation errors. No confirmation
            // question is asked in that case.
            if (IValidateView.GetValidationErrors(false))
            {
                return;
            }
            // Zero and values above 90 each need an explicit confirmation, and cancelling keeps
            // the dialog open. For example, 0 and 91 both ask, while 90 goes straight through.
            if (0 == PWDExpireTime)
            {
                if (
                    !MessageBoxDialog.AskConfirmOrCancelQuestion("PWDEqualsZeroNote".FindResource(),
                                                                 "Warning".FindResource()))
                    return;
            }
            else if (PWDExpireTime > 90)
            {
                if (
                    !MessageBoxDialog.AskConfirmOrCancelQuestion("PWDMoreThan90Note".FindResource(),
                                                                 "Warning".FindResource())) return;
            }
            // Reached only when validation passed and any warning was accepted.
            DialogResult = true;
        }

        private bool CanConfirm(object obj)
        {
            return true;
        }

        private void Cancel()
        {
            // Closes the dialog as cancelled without undoing the changes already written into
            // RoleRuleInfo by the property setters.
            DialogResult = false;
        }

        private bool CanCancel(object obj)
        {
            return true;
        }
    }
}
