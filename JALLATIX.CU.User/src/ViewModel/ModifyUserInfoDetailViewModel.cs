/*
 * Backs the dialog in which the logged-in user edits their own profile, and a tree-node wrapper
 * for roles. The constructor loads the user's detail through UserManageBusiness and copies the
 * role rule's password-expiry settings into that entity. The bound properties read and write
 * fields of UserInfo directly and raise change notifications, while attributes declare their
 * validation. Confirm checks validation, asks an admin to confirm unusual expiry values, saves
 * through ModifyUser and sets DialogResult. PWDExpireTimeChanged passes a capped reminder limit to
 * IRuleView, so IRuleView must be assigned before that handler fires.
 */
using JALLATIX.CU.CommonBusiness.Common;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.UserBusiness;
using System;
using System.Windows;
using System.Windows.Input;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.User.Interface;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.User.Common;

namespace JALLATIX.CU.User.ViewModel
{
    #region 角色树节点视图模型
    /// <summary>
    /// Tree node for one role, showing the role's name as its display text.
    /// </summary>
    public sealed class RoleItemViewModel : TreeItemBase<RoleEntity>
    {

        public RoleItemViewModel(RoleEntity entity)
            : base(entity)
        { 
            
        }

        public override string DisplayText
        {
            get
            {
                return this.Entity.DisplayRoleName;
            }
            // The getter reads DisplayRoleName but the setter writes RoleName, so the text shown
            // after a set may differ from the value just assigned.
            set
            {
                this.Entity.RoleName = value;
                NotifyPropertyChanged(() => DisplayText);
                
            }
        }
    }
    #endregion
    
    public class UserChangeInfoViewModel : IVSViewModelBase
    {
        #region Field

         /// <summary>
         /// Upper bound for PWDExpireNotifyTime validation, and the cap that PWDExpireTimeChanged
         /// applies to the reminder limit.
         /// </summary>
         private const int MaxPWDExpireNotifyTime = 12;
        #endregion

        #region Property
        


        #region 用户记录
        /// <summary>
        /// Must be set by the owner before PWDExpireTimeChanged runs, because that handler calls it
        /// without a null check.
        /// </summary>
        public IUserRolePWDRule IRuleView
        { get; set; }
        /// <summary>
        /// Holds the entity behind most properties below, which dereference it directly and would
        /// throw if it were null, for example after LoadData failed.
        /// </summary>
        public UserEntity UserInfo
        {
            get { return Get(() => UserInfo); }
            set { Set(() => UserInfo, value); }
        }

        /// <summary>
        /// 用户真实姓名-新建
        /// </summary>
        [RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "0,20", false, 0)]
        public string RealName
        {
            get { return UserInfo.RealName; }
            set
            {
                UserInfo.RealName = value;
                NotifyPropertyChanged(() => RealName);
            }
        }

        /// <summary>
        /// 邮件-新建
        /// </summary>
        [RegexpValidation("^(?:\\s*\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*\\s*|\\s*)$", "VALIDATE_USER_EMAIL", "", true, 0)]
        public string Email
        {
            // The trailing "\s*" alternative lets an empty or whitespace-only value pass, so the
            // email is optional.
            get { return UserInfo.Email; }
            set
            {
                UserInfo.Email = value;
                NotifyPropertyChanged(() => Email);
            }
        }

        /// <summary>
        /// 电话-新建
        /// </summary>
        [RegexpValidation("^(?:\\+\\d{1,24}|\\d{0,25})$", "VALIDATE_USER_TEL", "", true, 0)]
        public string Tel
        {
            // Accepts either "+" followed by 1 to 24 digits, or 0 to 25 digits with no sign; for
            // example "+86123" and "" both pass, but "12-34" fails.
            get { return UserInfo.Tel; }
            set
            {
                UserInfo.Tel = value;
                NotifyPropertyChanged(() => Tel);
            }
        }

        /// <summary>
        /// 角色-新建
        /// </summary>
        public string RoleName
        {
            // This property is read-only, so the role cannot be changed from this dialog.
            get { return UserInfo.RoleName; }
        }
        /// <summary>
        /// 用户登录帐号-新建
        /// </summary>
        public string UserName
        {
            get { return UserInfo.UserName; }
            set
            {
                UserInfo.UserName = value;
                NotifyPropertyChanged(() => UserName);
            }
        }

        /// <summary>
        /// 云服务优先级-新建
        /// </summary>
        public int CloudPriority
        {
            get { return UserInfo.CloudPriority; }
            set
            {
                UserInfo.CloudPriority = value;
                NotifyPropertyChanged(() => CloudPriority);
            }
        }

        /// <summary>
        /// 用户同时在线人数-新建
        /// </summary>
        public int MultiLoginNum
        {
            get { return UserInfo.MultiLoginNum; }
            set
            {
                UserInfo.MultiLoginNum = value;
                NotifyPropertyChanged(() => MultiLoginNum);
            }
        }

        /// <summary>
        /// 最大的同时操作视频窗口个数-新建
        /// </summary>
        public int MaxVideoNum
        {
            get { return UserInfo.MaxVideoNum; }
            set
            {
                UserInfo.MaxVideoNum = value;
                NotifyPropertyChanged(() => MaxVideoNum);
            }
        }

        /// <summary>
        /// 描述-新建
        /// </summary>
        public string Describe
        {
            get { return UserInfo.Describe; }
            set
            {
                UserInfo.Describe = value;
                NotifyPropertyChanged(() => Describe);
            }
        }

        /// <summary>
        /// 性别-新建
        /// </summary>
        public UserSexType Sex
        {
            get { return UserInfo.Sex; }
            set
            {
                UserInfo.Sex = value;
                NotifyPropertyChanged(() => Sex);
            }
        }
        /// <summary>
        /// 选中角色-新建
        /// </summary>
        public RoleEntity RoleInfo
        {
            get { return Get(() => RoleInfo); }
            set { Set(() => RoleInfo, value); }
        }
        /// <summary>
        /// 密码有效期
        /// </summary>
        [RangeValidation(0, 999, false, "NUMBERIC_RANGE_SIZE", AttachDesc = "PWDSafeNote")]
        public int PWDExpireTime
        {
            // Validated in the range 0 to 999; Confirm warns an admin about 0 and about values
            // above 90.
            get { return UserInfo.PWDExpireTime; }
            set
            {
                UserInfo.PWDExpireTime = value;
                NotifyPropertyChanged(() => PWDExpireTime);
            }
        }

        /// <summary>
        /// 密码到期提醒
        /// </summary>
        [RangeValidation(0, MaxPWDExpireNotifyTime, false, "NUMBERIC_RANGE_SIZE")]
        public int PWDExpireNotifyTime
        {
            // Validated in the range 0 to MaxPWDExpireNotifyTime, which is 0 to 12.
            get { return UserInfo.PWDExpireNotifyTime; }
            set
            {
                UserInfo.PWDExpireNotifyTime = value;
                NotifyPropertyChanged(() => PWDExpireNotifyTime);
            }
        }
        /// <summary>
        /// 控制admin账户可以修改 密码有效期传入属性
        /// </summary>
        public Visibility IsVisibility
        {
            get
            {
                // Only the admin account sees the controls bound here.
                if (IsAdmin)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 是否为Admin用户
        /// </summary>
        public bool IsAdmin
        {
            get
            {
                if (null != UserInfo)
                {
                    // The comparison is exact, so only "Admin" and "admin" count as admin, and
                    // "ADMIN" does not.
                    if (UserInfo.UserName == "Admin" || UserInfo.UserName == "admin")
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        #endregion


        #endregion

        #region Command Property

        /// <summary>
        /// 对话框返回值属性
        /// </summary>
        public bool? DialogResult
        {
            // Confirm sets this to true only after a successful save, and Cancel sets it to false;
            // it stays unchanged when validation, a warning or the save stops Confirm.
            get { return Get(() => DialogResult); }
            set { Set(() => DialogResult, value); }
        }

        #region 确定命令
        public ICommand ConfirmCommand
        {
            get
            {
                // Each read of this property builds a new command, and CanConfirm returns true, so
                // confirming is never disabled.
                return new DelegateCommand(Confirm,CanConfirm);
            }
        }
        #endregion

        #region 取消命令
        public ICommand CancelCommand
        {
            get
            {
                return new DelegateCommand(Cancel, null);
            }
        }
        #endregion

        #endregion

        #region Comm Info

        /// <summary>
        /// Field initializers run before the constructor body, so both business objects exist when
        /// LoadData calls them.
        /// </summary>
        readonly UserRoleBusiness _roleBusiness = new UserRoleBusiness();
        readonly UserManageBusiness _userManageBusiness = new UserManageBusiness();


        #endregion

        #region Constructor
        public UserChangeInfoViewModel()
        {
            // A failure has already been reported inside LoadData and leaves UserInfo unset;
            // nothing follows, so the early return has no further effect.
            if (!LoadData()) return;
            
        }
        #endregion

        #region Command handle

        /// <summary>
        /// 确认
        /// </summary>
        private void Confirm()
        {
            try
            {
               
                //校验数据
                if (IValidateView.GetValidationErrors(false))
                {
                    return;
                }
                if ( IsAdmin)
                {
                    string educationNotice;
                    // Only an admin is asked: 0 shows the zero-expiry note, and 91 to 999 shows
                    // the over-90 note; 90 saves without a prompt. Declining either prompt aborts
                    // the save.
                    if(0 == PWDExpireTime)
                    {
                        educationNotice = "PWDEqualsZeroNote".FindResource();
                        if (!MessageBoxDialog.AskConfirmOrCancelQuestion(educationNotice, "Warning".FindResource(), null)) return;
                    }
                    else if (PWDExpireTime > 90)
                    {
                        educationNotice = "PWDMoreThan90Note".FindResource();
                        if (!MessageBoxDialog.AskConfirmOrCancelQuestion(educationNotice, "Warning".FindResource(), null)) return;
                    }
                    
                }
                
                //调用业务控制层
                _userManageBusiness.ModifyUser(UserInfo);
                
                DialogResult = true;
            }
            catch (IVSException ex)
            {
                // Business errors are shown to the user and DialogResult stays unset, so the
                // dialog remains open.
                MessageBoxDialog.ShowIVSException(ex, null, null);
            }
            catch (Exception ex)
            {
                // Other exceptions are only logged, with no message shown to the user.
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// 确认命令判断
        /// </summary>
        private bool CanConfirm(object obj)
        {
            return true;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void Cancel()
        {
            DialogResult = false;
        }
        private bool CanCancel(object obj)
        {
            return true;
        }

        /// <summary>
        /// Text-changed handler for the expiry box. It sends the reminder limit min(PWDExpireTime,
        /// 12): 30 gives 12, and 5 gives 5. A value of 0 turns the check off and also resets
        /// PWDExpireNotifyTime to 0.
        /// </summary>
        public void PWDExpireTimeChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            int isCheck = 1;
            int Value = 0;
            if (PWDExpireTime > MaxPWDExpireNotifyTime)
            {
                Value = MaxPWDExpireNotifyTime;
            }else
            {
                Value = PWDExpireTime;
            }
            if (0 == PWDExpireTime)
            {
                isCheck = 0;
                PWDExpireNotifyTime = 0; 
            }            
            IRuleView.SetRolePWDRuleExpireNotifyTime(isCheck, Value);
        }

        private bool LoadData()
        {
            try
            {
                // Fetches the full record of the logged-in user, identified by its id and the
                // current domain.
                UserInfo = _userManageBusiness.ViewUserDetail(new UserEntity {UserId = SingletonObj.LoginInfo.UserId, Domain = CommonBusinesses.CurrentDomain });
                
                if(null != UserInfo)
                {
                    // Overwrites the user's expiry values with the role rule's values through the
                    // properties. A null Role or RoleRuleInfo throws here, is caught by the
                    // general handler, and makes the method return false.
                    PWDExpireTime = UserInfo.Role.RoleRuleInfo.PWDExpireTime;
                    PWDExpireNotifyTime = UserInfo.Role.RoleRuleInfo.PWDExpireNotifyTime;
                }
                // Returns true even when the service returned no user.
                return true;
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex, null, null);
                return false;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return false;
            }
        }
        #endregion
    }
}
