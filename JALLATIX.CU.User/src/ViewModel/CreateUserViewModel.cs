/*
 * A wizard-page view model that creates users: a role and user type are picked, then users are
 * added one at a time either as normal accounts typed into the form or as domain accounts gathered
 * by an external helper process. LoadInfo must run first; it clears the form, fills RoleList from
 * UserRoleBusiness (filtered by the group tree when graded management is on) and then drops the
 * second user-type entry on some platforms. Each user is written to the server as soon as it is
 * added and mirrored into AddUserItems, which the page shows and from which RemoveUser deletes
 * again. Once that collection is non-empty the role is locked via CanChangeRole, and the page
 * cannot be left while it is empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.UserBusiness;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Services;
using JALLATIX.EIVS.CoreService.Utils;
using System.Diagnostics;
using System.Timers;
using System.IO;

namespace JALLATIX.CU.User.ViewModel
{
    using CommonBusiness = CommonBusiness.Common.CommonBusinesses;
    /// <summary>
    /// Keeps the wizard state for one batch of new users; AddUserItems holds only users already
    /// stored on the server, so the list and the server stay in step.
    /// </summary>
    public class CreateUserViewModel : WizardPageViewModel
    {
        #region 变量定义

        #region 常量

        /// <summary>
        /// Copied into every created user's MultiLoginNum; CloudPriorityDefault likewise fills
        /// CloudPriority for both normal and domain users.
        /// </summary>
        private const int MultiLoginNumDefault = 1;
        private const int CloudPriorityDefault = 9;
        /// <summary>
        /// Fallback for GetUserNameMinLen when the configuration entry is absent or not an integer.
        /// </summary>
        private const int DefaultUserNameMinLen = 1;
        /// <summary>
        /// Separator between entries in the string handed to the public AddDomainUser overload;
        /// each entry is then split on a backslash.
        /// </summary>
        private const char SPLITUSER = '\r';

        #endregion 常量

        #region ReadOnly

        private readonly UserManageBusiness _userManageBusiness = new UserManageBusiness();

        private CommonBusiness commonBusiness = new CommonBusiness();

        /// <summary>
        /// Title of the wizard window, used with FindWindow to get its native handle for the helper
        /// process and for re-enabling it.
        /// </summary>
        private readonly string ownerwindowname = StringExtensions.FindResource("NewUserWizardTitle");

        private readonly UserRoleBusiness roleBusiness = new UserRoleBusiness();

        #endregion ReadOnly

        #region 字段

        private string _groupId;

        private ObservableCollectionAdv<TreeItemBase> _userRootDataSource;

        private EnumDataSource<UserType> _newUserType;

        private int _passwordSource;

        private ICommand _addNormalUserCommand;

        private ICommand _removeUserCommand;

        private ICommand _addDomainUserCommand;

        private RoleItemViewModel _roleItems;

        private ObservableCollection<UserTreeItemViewModel> _addUserItems;

        private string _domainCode;

        #endregion 字段

        #endregion 变量定义

        #region 构造方法

        /// <summary>
        /// Commands are wired before AddUserItems exists, and the CollectionChanged handler is
        /// attached to this instance only, so replacing AddUserItems through its setter would leave
        /// CanChangeRole without notifications. The validity window starts at now and ends ten
        /// hours later.
        /// </summary>
        public CreateUserViewModel()
        {
            this.AddNormalUserCommand = new DelegateCommand(this.AddNormalUser, this.CanAddNormalUser);
            this.AddDomainUserCommand = new DelegateCommand(this.AddDomainUser, this.CanAddDomainUser);

            this.RemoveUserCommand = new DelegateCommand<UserTreeItemViewModel>(this.RemoveUser, null);
            this.AddUserItems = new ObservableCollection<UserTreeItemViewModel>();
            this.AddUserItems.CollectionChanged += this.AddUserItems_CollectionChanged;
            this.NewUserType = new EnumDataSource<UserType>();
            this.IVSVisibility = true;
            ValidFromTime = DateTime.Now.ToLocalTime();
            this.ValidToTime = DateTime.Now.ToLocalTime().AddHours(10);
        }
        /// <summary>
        /// Runs once from LoadInfo after DomainCode is known; calling it again would remove another
        /// entry each time.
        /// </summary>
        public void CheckPlatType()
        {
            bool isAddVcn500 = true;
            //如果已经为vcn500，则屏蔽此选项
            if (SingletonObj.IsPlat_Vcn500)
            {
                isAddVcn500 = false;
            }
            else
            {
                // The platform type of DomainCode decides the option: only a match with
                // PlatType_VCN500 clears isAddVcn500.
                try
                {
                    string type = new CommonBusiness().GetPlatformType(this.DomainCode);
                    isAddVcn500 = !type.Equals(SingletonObj.PlatType_VCN500);
                }
                catch (Exception e)
                {
                    // On a failure here isAddVcn500 keeps its initial true, so the user-type list
                    // is left unchanged.
                    LogService.Error(e);
                } //异常时默认为VCN500（主平台）
            }
            // Removes the item at index 1 of the UserType list, so this depends on the enum
            // adapter order putting that option second.
            if (!isAddVcn500)
                this.NewUserType.RemoveAt(1);
        }

        /// <summary>
        /// Any add, remove or clear of created users re-raises CanChangeRole so bindings can lock
        /// or unlock the role selector.
        /// </summary>
        private void AddUserItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.NotifyPropertyChanged(() => CanChangeRole);
        }

        /// <summary>
        /// Win32 FindWindow by window title only (class name null); returns 0 when no window has
        /// that title.
        /// </summary>
        private int GetParentWindowHandle()
        {
            return WindowFormUtils.FindWindow(null, ownerwindowname);
        }

        public bool IsValidTimeEnabled
        {
            get { return this.Get(() => IsValidTimeEnabled); }
            set
            {
                this.Set(() => IsValidTimeEnabled, value);
            }
        }

        public DateTime ValidFromTime
        {
            get { return this.Get(() => ValidFromTime); }
            set
            {
                this.Set(() => ValidFromTime, value);
            }
        }

        public DateTime ValidToTime
        {
            get { return this.Get(() => ValidToTime); }
            set
            {
                this.Set(() => ValidToTime, value);
            }
        }

        public bool IsPlaintext
        {
            get { return this.Get(() => IsPlaintext); }
            set { this.Set(() => IsPlaintext, value); }
        }

        public List<RoleEntity> RoleList
        {
            get { return this.Get(() => RoleList); }
            set { this.Set(() => RoleList, value); }
        }

        public string GroupID
        {
            get { return this._groupId; }
            set { this._groupId = value; }
        }

        public ObservableCollectionAdv<TreeItemBase> UserRootDataSource
        {
            get { return _userRootDataSource; }
            set { this._userRootDataSource = value; }
        }
     
        /// <summary>
        /// Backing field set directly so the setter can store a freshly loaded role instead of the
        /// instance it was given.
        /// </summary>
        private RoleEntity selectedRole;
        public RoleEntity SelectedRole
        {
            get { return selectedRole; }
            // The incoming role is only used for its RoleID; the stored value is reloaded from the
            // server for DomainCode. If that lookup throws IVSException the selection becomes
            // null, which disables both add commands.
            set
            {
                try
                {
                    if (value == null)
                    {
                        selectedRole = null;
                    }
                    else
                    {
                        selectedRole = this.roleBusiness.GetRoleInfoByRoleID(value.RoleID, this.DomainCode);

                        this.NotifyPropertyChanged(() => this.SelectedRole);
                    }

                }
                catch (IVSException e)
                {
                    selectedRole = null;
                    LogService.Error(e);
                }
            }
        }

        public int PWDStrength
        {
            get { return this.Get(() => this.PWDStrength); }
            set { this.Set(() => this.PWDStrength, value); }
        }

        /// <summary>
        /// Declared to depend on PWDStrength, so its text is re-evaluated whenever the strength
        /// changes.
        /// </summary>
        [DependsUpon("PWDStrength")]
        public string PWDStrengthDesc
        {
            get
            {
                // Zero means no strength computed (empty or rejected password, or a lookup error)
                // and yields no text.
                if (this.PWDStrength == 0)
                    return null;

                // Builds a resource key from the enum type name and the enum member name, e.g.
                // "PWDStrength." followed by the name of the member whose value equals
                // PWDStrength.
                return
                    ResourcesService.FindLanguageResource(string.Format("{0}.{1}", typeof(PWDStrength).Name,
                                                                        ((PWDStrength) this.PWDStrength)));
            }
        }

        public EnumDataSource<UserType> NewUserType
        {
            get { return this._newUserType; }
            set { this._newUserType = value; }
        }

        public EnumAdapter<UserType> SelectedUserType
        {
            get { return this.Get(() => SelectedUserType); }
            // The DomainUser choice shows the Windows-account panel and hides the IVS one; any
            // other type does the reverse. The getter is dereferenced, so this setter expects a
            // non-null value.
            set
            {
                this.Set(() => SelectedUserType, value);
                if (SelectedUserType.Value == UserType.DomainUser)
                {
                    WinVisibility = true;
                    IVSVisibility = false;
                }
                else
                {
                    IVSVisibility = true;
                    WinVisibility = false;
                }
            }
        }
        public bool IVSVisibility
        {
            get { return this.Get(() => IVSVisibility); }
            set { this.Set(() => IVSVisibility, value); }
        }
        public bool WinVisibility
        {
            get { return this.Get(() => WinVisibility); }
            set { this.Set(() => WinVisibility, value); }
        }

        public string AddRoleID
        {
            get { return this.Get(() => AddRoleID); }
            set { this.Set(() => AddRoleID, value); }
        }

        public string AddUserName
        {
            get { return this.Get(() => AddUserName); }
            set { this.Set(() => AddUserName, value); }
        }

        public string AddUserDescription
        {
            get { return this.Get(() => AddUserDescription); }
            set { this.Set(() => AddUserDescription, value); }
        }

        /// <summary>
        /// Only set to 1 in AddNormalUser after CheckPasswordByRole succeeds, and copied into the
        /// new UserEntity.
        /// </summary>
        private int PasswordSource
        {
            get { return _passwordSource; }
            set { this._passwordSource = value; }
        }

        public string AddUserPassword
        {
            get { return this.Get(() => AddUserPassword); }
            set
            {
                // Every change of the password recomputes its strength, which in turn refreshes
                // PWDStrengthDesc.
                this.Set(() => AddUserPassword, value);
                PWDStrength = GetPWDStrength(AddUserPassword);
            }
        }

        public string AddUserPasswordRepeat
        {
            get { return this.Get(() => AddUserPasswordRepeat); }
            set { this.Set(() => AddUserPasswordRepeat, value); }
        }

        public UserTreeItemViewModel SelectedUserItem
        {
            get { return this.Get(() => SelectedUserItem); }
            set { this.Set(() => SelectedUserItem, value); }
        }

        public ICommand AddNormalUserCommand
        {
            get { return this._addNormalUserCommand; }
            set { this._addNormalUserCommand = value; }
        }

        public ICommand RemoveUserCommand
        {
            get { return this._removeUserCommand; }
            set { this._removeUserCommand = value; }
        }

        public ICommand AddDomainUserCommand
        {
            get { return this._addDomainUserCommand; }
            set { this._addDomainUserCommand = value; }
        }

        public RoleItemViewModel RoleItems
        {
            get { return this._roleItems; }
            set { this._roleItems = value; }
        }

        public ObservableCollection<UserTreeItemViewModel> AddUserItems
        {
            get { return this._addUserItems; }
            set { this._addUserItems = value; }
        }

        /// <summary>
        /// True while no user has been created in this wizard run; after the first add the role
        /// must stay fixed for the batch.
        /// </summary>
        public bool CanChangeRole
        {
            get { return this.AddUserItems == null || this.AddUserItems.Count == 0; }
        }

        public string DomainCode
        {
            get { return this._domainCode; }
            set { this._domainCode = value; }
        }

        #endregion 构造方法

        #region 方法

        #region 私有方法

        /// <summary>
        /// Returns 1 straight away for any password found in
        /// UserChangePasswordViewModel.LanguageList, otherwise asks the server. An IVSException is
        /// shown to the user and any other error is logged; both leave 0.
        /// </summary>
        private int GetPWDStrength(string pPWD)
        {
            int strength = 0;
            try
            {
                if (UserChangePasswordViewModel.LanguageList.Contains(pPWD))
                    return 1;

                strength = (int) commonBusiness.GetPWDStrength(pPWD);
            }
            catch (IVSException e)
            {
                MessageBoxDialog.ShowIVSException(e);
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }

            return strength;
        }

        /// <summary>
        /// The user is deleted on the server first and removed from the list only when that
        /// succeeds, so a failed delete keeps the item visible.
        /// </summary>
        private void RemoveUser(UserTreeItemViewModel item)
        {
            try
            {
                _userManageBusiness.DeleteUser(item.Entity.UserId, item.Entity.Domain.DomainCode);
                this.AddUserItems.Remove(item);
            }
            catch (IVSException e)
            {
                MessageBoxDialog.ShowIVSException(e);
            }
        }

        /// <summary>
        /// CanExecute for adding a normal user: needs a non-empty name, a loaded role and a chosen
        /// user type.
        /// </summary>
        private bool CanAddNormalUser(object obj)
        {
            return !string.IsNullOrEmpty(AddUserName) && this.SelectedRole != null && !(null == this.SelectedUserType);
        }

        private void AddNormalUser()
        {
            // Stops when the bound view reports validation errors, before any server call.
            if (this.IValidateView.GetValidationErrors())
                return;
            // With the validity window enabled its end must be strictly later than its start;
            // equal times are rejected too.
            if (IsValidTimeEnabled && ValidToTime <= ValidFromTime)
            {
                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("ValidFromTimeLessTo"), StringExtensions.FindResource("Hint"));
                return ;
            }
            try
            {
                // The role-specific password rules are checked on the server before the repeat
                // field is compared; a rejection arrives as IVSException and aborts the add.
                _userManageBusiness.CheckPasswordByRole(this.SelectedRole.RoleID, AddUserName, AddUserPassword, this.DomainCode);
                PasswordSource = 1;
                if (AddUserPassword != AddUserPasswordRepeat)
                {
                    MessageBoxDialog.ShowMessage(StringExtensions.FindResource("User_WizardAddUserPWDDiffer"), StringExtensions.FindResource("Hint"));
                    return;
                }
            }
            catch (IVSException e)
            {
                MessageBoxDialog.ShowIVSException(e);
                return;
            }

            // UserDomain is empty for normal users, which is what ValidationUserName compares
            // against for duplicates. An empty GroupID falls back to the logged-in user's group.
            UserEntity userInfo = new UserEntity
            {
                RoleID = this.SelectedRole.RoleID,
                UserName = this.AddUserName,
                UserPwd = this.AddUserPassword,
                ValidDateFlag=IsValidTimeEnabled?YesOrNo.Yes:YesOrNo.No,
                ValidDateStart = ValidFromTime.ToDstUtcTime(true).ToString("yyyyMMddHHmmss"),
                ValidDateEnd = ValidToTime.ToDstUtcTime(false).ToString("yyyyMMddHHmmss"),
                Describe = this.AddUserDescription == null ? string.Empty : this.AddUserDescription,
                UserType = UserType.GeneralUser,
                State = UserStatusType.Activate,
                UserDomain = String.Empty,
                RegisterDate = string.Empty,
                RealName = string.Empty,
                UserGroupId = string.IsNullOrEmpty(GroupID) ? UserManageViewModel.LoginUserGroupID : GroupID,
                Tel = string.Empty,
                Sex = UserSexType.Male,
                PasswordSource = PasswordSource,
                Domain = new DomainEntity { DomainCode = this.DomainCode },
                MultiLoginNum = MultiLoginNumDefault,
                CloudPriority = CloudPriorityDefault
            };
            // Only compares against users created in this wizard run, not against users already on
            // the server.
            if (!ValidationUserName(userInfo))
            {
                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("User_UserNameRepeat"), StringExtensions.FindResource("Hint"));
                return;
            }

            try
            {
                // The server returns the new user's ID, stored on the entity so RemoveUser can
                // delete it later.
                userInfo.UserId = _userManageBusiness.AddUser(userInfo);
                var item = new UserTreeItemViewModel(userInfo);
                this.AddUserItems.Add(item);
                // Clears the text fields only; role, user type and validity window stay for the
                // next user.
                UpdateValueToEmpty();
            }
            catch (IVSException e)
            {
                MessageBoxDialog.ShowIVSException(e);
            }
        }

        /// <summary>
        /// AddUserPassword is set through its setter, so clearing it also recalculates PWDStrength.
        /// </summary>
        private void UpdateValueToEmpty()
        {
            AddRoleID = string.Empty;
            AddUserName = string.Empty;
            AddUserDescription = string.Empty;
            AddUserPassword = string.Empty;
            AddUserPasswordRepeat = string.Empty;
        }
        /// <summary>
        /// Helper executable expected in the application base directory.
        /// </summary>
        private const string subprocessname = "eivs_adddomainuser.exe";
        private Process addDomainUserProcess;
        private Timer addDomainUserTimer;
        /// <summary>
        /// True from starting the helper until it exits or reports back; CanAddDomainUser returns
        /// false meanwhile.
        /// </summary>
        private bool IsAddingDomainUser = false;
        /// <summary>
        /// 添加域用户
        /// </summary>
        private void AddDomainUser()
        {
            try
            {
                // Set before the launch so the command disables immediately.
                IsAddingDomainUser = true;
                string filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, subprocessname);
                // The wizard window handle is passed as the helper's only command-line argument.
                ProcessStartInfo info = new ProcessStartInfo(filename, GetParentWindowHandle().ToString());
                info.CreateNoWindow = false;
                if (addDomainUserProcess != null)
                {
                    // Detaches from the previous helper so its exit cannot reset state for a new
                    // run.
                    addDomainUserProcess.Exited -= addDomainUserProcess_Exited;
                }
                addDomainUserProcess = Process.Start(info);
                addDomainUserProcess.Exited += new EventHandler(addDomainUserProcess_Exited);
                if (addDomainUserTimer == null)
                {
                    // Created once and reused; it polls the helper every 1000 ms as a second way
                    // to notice its exit.
                    addDomainUserTimer = new Timer(1000);
                    addDomainUserTimer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
                }
                addDomainUserTimer.Start();
            }
            catch (Exception e)
            {
                LogService.Error(e);
            }
        }

        void addDomainUserProcess_Exited(object sender, EventArgs e)
        {
            // Exited is raised off the UI thread, so the flag reset and command requery are
            // marshalled to the dispatcher.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                IsAddingDomainUser = false;
                Utils.InvalidateRequerySuggested();
            }));
            if (addDomainUserTimer != null)
            {
                addDomainUserTimer.Stop();
            }
        }



        /// <summary>
        /// System.Timers.Timer fires on a thread-pool thread, so UI state is again changed through
        /// the dispatcher.
        /// </summary>
        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (addDomainUserProcess.HasExited)
            {
                addDomainUserTimer.Stop();
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    IsAddingDomainUser = false;
                    Utils.InvalidateRequerySuggested();
                }));

                // Re-enables the wizard window through EnableWindow once the helper has exited.
                IntEnableWindowNoThrow(new HandleRef(null, new IntPtr(GetParentWindowHandle())), true);
            }
        }
        private bool CanAddDomainUser(object o)
        {
            return this.SelectedRole != null && !this.IsAddingDomainUser;
        }

        /// <summary>
        /// Direct call to the Win32 EnableWindow function; the returned bool reports the window's
        /// earlier disabled state, not success.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "EnableWindow", CharSet = CharSet.Auto)]
        public static extern bool IntEnableWindowNoThrow(HandleRef hWnd, bool enable); 
        /// <summary>
        /// Takes the helper's result, e.g. "CORP\\alice" + '\r' + "CORP\\bob" yields users alice
        /// and bob in domain CORP. First it stops polling, re-enables the wizard window and frees
        /// the command, even if the input is then rejected.
        /// </summary>
        public void AddDomainUser(string domainuserobjects)
        {
            if (addDomainUserTimer != null)
            {
                addDomainUserTimer.Stop();
            }
            IntEnableWindowNoThrow(new HandleRef(null, new IntPtr(GetParentWindowHandle())), true);
            IsAddingDomainUser = false;
            Utils.InvalidateRequerySuggested();
            // The validity check runs before the empty-input check, so an invalid window is
            // reported even when no users were selected.
            if (IsValidTimeEnabled && ValidToTime <= ValidFromTime)
            {
                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("ValidFromTimeLessTo"), StringExtensions.FindResource("Hint"), false, null);
                return;
            }
            if (string.IsNullOrEmpty(domainuserobjects))
            {
                return;
            }
            string[] tmparrary = domainuserobjects.Split(SPLITUSER);
            for (int i = 0; i <= tmparrary.Length - 1; i++)
            {
                // Empty entries, such as those from a trailing '\r', are skipped.
                if (string.IsNullOrEmpty(tmparrary[i])) continue;

                string[] userinfo = tmparrary[i].Split('\\');

                // Entries without a backslash are ignored; parts after the second are dropped,
                // with userinfo[0] as domain and userinfo[1] as account name.
                if (userinfo.Length > 1)
                {
                    var userInfo = new UserEntity
                    {
                        RoleID = this.SelectedRole.RoleID,
                        UserName = userinfo[1],
                        UserPwd = string.Empty,
                        ValidDateFlag = IsValidTimeEnabled ? YesOrNo.Yes : YesOrNo.No,
                        ValidDateStart = ValidFromTime.ToDstUtcTime(true).ToString("yyyyMMddHHmmss"),
                        ValidDateEnd = ValidToTime.ToDstUtcTime(false).ToString("yyyyMMddHHmmss"),
                        Describe = this.AddUserDescription == null ? string.Empty : this.AddUserDescription,
                        UserType = UserType.DomainUser,
                        State = UserStatusType.Activate,
                        UserDomain = userinfo[0],
                        UserGroupId = string.IsNullOrEmpty(GroupID) ? UserManageViewModel.LoginUserGroupID : GroupID,
                        RealName = string.Empty,
                        Email = string.Empty,
                        Tel = string.Empty,
                        Sex = UserSexType.Male,
                        Role = this.SelectedRole,
                        Domain = new DomainEntity { DomainCode = this.DomainCode },
                        MultiLoginNum=MultiLoginNumDefault,
                        CloudPriority=CloudPriorityDefault
                    ,
                    };

                    // A duplicate name in the same domain stops the whole loop; users added from
                    // earlier entries stay created.
                    if (!ValidationUserName(userInfo))
                    {
                        MessageBoxDialog.ShowMessage(StringExtensions.FindResource("User_UserNameRepeat"), StringExtensions.FindResource("Hint"));
                        return;
                    }

                    try
                    {
                        userInfo.UserId = _userManageBusiness.AddUser(userInfo);
                        //添加用户条目到treeview
                        var item = new UserTreeItemViewModel(userInfo);
                        this.AddUserItems.Add(item);
                    }
                    catch (IVSException e)
                    {
                        // A server error on one user is shown and the loop continues with the next
                        // entry.
                        MessageBoxDialog.ShowIVSException(e);
                    }
                }
            }

            AddRoleID = string.Empty;
            AddUserName = string.Empty;
            AddUserDescription = string.Empty;
        }

        #endregion 私有方法

        #region 公有方法
        //添加用户时判断是否有重名
        private bool ValidationUserName(UserEntity pUserInfo)
        {
            // A match needs both the same name and the same UserDomain, so "alice" as a normal
            // user and "CORP\\alice" do not collide.
            bool foundname = false;
            if (AddUserItems.Count > 0)
            {
                foreach (UserTreeItemViewModel user in AddUserItems)
                {
                    if (user.Entity.UserName == pUserInfo.UserName && user.Entity.UserDomain == pUserInfo.UserDomain)
                    {
                        foundname = true;
                        break;
                    }
                }
            }
            return !foundname;
        }

        #endregion 公有方法

        public string TipPopText
        {
            get { return this.Get(() => this.TipPopText); }
            set { this.Set(() => this.TipPopText, value); }
        }

        #endregion 方法

        /// <summary>
        /// Works only on the first load; later calls only keep IsLoaded true, so returning to this
        /// page keeps the created users and the role list.
        /// </summary>
        public override void LoadInfo()
        {
            if (!this.IsLoaded)
            {
                this.IsValidTimeEnabled = false;
                this.AddRoleID = string.Empty;
                this.AddUserName = String.Empty;
                this.AddUserDescription = String.Empty;
                this.AddUserPassword = string.Empty;
                AddUserItems.Clear();
                this.RoleList = new List<RoleEntity>();

                try
                {
                    // Graded management narrows roles to the target group's branch of the tree;
                    // otherwise every role of the domain is offered.
                    if (_userManageBusiness.GetGradedUserManager())
                    {
                        LoadInfoByGraded();
                    }
                    else
                    {
                        LoadInfoByNonGraded();
                    }

                    // Numeric ordering by RoleID, so "10" sorts after "9" rather than after "1".
                    RoleList = RoleList.OrderBy(p => int.Parse(p.RoleID)).ToList<RoleEntity>();

                    foreach (RoleEntity item in RoleList)
                    {
                        // Roles with a RoleType other than "0" have names that are resource keys
                        // and are replaced by their translated text.
                        if (item.RoleType != "0")
                        {
                            item.RoleName = item.RoleName.FindResource();
                        }
                    }
                }
                catch (IVSException e)
                {
                    MessageBoxDialog.ShowIVSException(e);
                    // A load failure sets the hosting container's DialogResult to false.
                    this.Container.DialogResult = false;
                }
                // Runs even after a load failure, so the user-type list is still adjusted.
                CheckPlatType();
            }

            this.IsLoaded = true;
        }

        private void LoadInfoByNonGraded()
        {
            this.RoleList = this.roleBusiness.LoadRoleInfo(this.DomainCode);
        }

        /// <summary>
        /// GroupID is the group the new user will join; it selects which roles of allRoleList are
        /// offered.
        /// </summary>
        private void LoadInfoByGraded()
        {
            List<RoleEntity> allRoleList = this.roleBusiness.LoadRoleInfo(this.DomainCode);

            if (string.IsNullOrEmpty(GroupID))
            {
                //Root级管理员
                RoleList = allRoleList.Where(p => p.GroupID == UserManageViewModel.LoginUserGroupID).ToList();
            }
            else if (GroupID.Equals("1"))//新建用户为当前用户的子用户时
            {
                RoleList = allRoleList.Where(p => p.GroupID == "1").ToList();
            }
            else
            {
                // Locates the target group in UserRootDataSource; if it is not found the method
                // returns with RoleList still empty and skips the final merge.
                TreeItemBase newUserGroup = FindNewUserGroup();

                if (null == newUserGroup)
                    return;

                UserGroupEntity groupEntity = newUserGroup.EntityObject as UserGroupEntity;

                // A group from a domain other than the login domain uses the climb that ends at
                // the domain node.
                if (null != groupEntity && SingletonObj.LoginDomainCode != groupEntity.Domain.DomainCode)
                {
                    //角色信息中包括低级域的
                    GetRoleListLowerLevelDomain(allRoleList, newUserGroup);
                }
                else
                    GetRoleList(allRoleList, newUserGroup);
            }

            //最后一步判断：本级域管理员组ID是1，子域管理员组ID是2
            //解决问题，本级域添加的子域管理员成功之后，若只有Root管理员登陆，而创建新用户时查找不到子域管理员的角色
            //加入GroupId为1的角色
            if (UserManageViewModel.LoginUserGroupID == "1")
            {
                // List.Contains uses RoleEntity's Equals, so roles already added above are not
                // added twice here.
                List<RoleEntity> gropOneList = allRoleList.Where(p => p.GroupID == UserManageViewModel.LoginUserGroupID).ToList();
                foreach (RoleEntity item in gropOneList)
                {
                    if (!RoleList.Contains(item))
                    {
                        RoleList.Add(item);
                    }
                }
            }


        }

        /// <summary>
        /// Climbs from the target group through its parent groups, collecting each group's roles,
        /// until it reaches a Domain node, where roles of group "1" are added if not yet present.
        /// Other item types end the climb without adding anything.
        /// </summary>
        private void GetRoleListLowerLevelDomain(List<RoleEntity> roleList, TreeItemBase treeItem)
        {
            List<RoleEntity> tmpRoleList = null;

            if (treeItem.ItemType == TreeItemType.UserGroup)
            {
                UserGroupEntity groupEntity = treeItem.EntityObject as UserGroupEntity;

                if (null == groupEntity)
                    return;

                tmpRoleList = roleList.Where(p => p.GroupID == groupEntity.GroupId).ToList();

                if (tmpRoleList != null && tmpRoleList.Count > 0)
                    this.RoleList.AddRange(tmpRoleList);

                if (null != treeItem.Parent)
                    GetRoleListLowerLevelDomain(roleList, treeItem.Parent);
            }
            else if (treeItem.ItemType == TreeItemType.Domain)
            {
                tmpRoleList = roleList.Where(p => p.GroupID == "1").ToList();

                foreach (RoleEntity item in tmpRoleList)
                {
                    if (!this.RoleList.Contains(item))
                        this.RoleList.Add(item);
                }
            }
        }

        /// <summary>
        /// Climbs from the target group toward the root, adding each group's roles. The climb ends
        /// after the logged-in user's own group, or at a parentless item, which contributes the
        /// roles of group "1" instead of its own.
        /// </summary>
        private void GetRoleList(List<RoleEntity> roleList, TreeItemBase treeItem)
        {
            List<RoleEntity> tmpRoleList = null;

            if (null == treeItem.Parent)
            {
                tmpRoleList = roleList.Where(p => p.GroupID == "1").ToList();

                if (tmpRoleList != null && tmpRoleList.Count > 0)
                    this.RoleList.AddRange(tmpRoleList);
            }
            else
            {
                UserGroupEntity groupEntity = treeItem.EntityObject as UserGroupEntity;

                if (null == groupEntity)
                    return;

                tmpRoleList = roleList.Where(p => p.GroupID == groupEntity.GroupId).ToList();

                if (tmpRoleList != null && tmpRoleList.Count > 0)
                    this.RoleList.AddRange(tmpRoleList);

                if (null != treeItem.Parent && groupEntity.GroupId != UserManageViewModel.LoginUserGroupID)
                {
                    GetRoleList(roleList, treeItem.Parent);
                }
            }
        }

        /// <summary>
        /// Searches each root of UserRootDataSource in order and returns the first match, or null.
        /// </summary>
        private TreeItemBase FindNewUserGroup()
        {
            TreeItemBase findItem;

            foreach (TreeItemBase rootItem in this.UserRootDataSource)
            {
                findItem = FindNewUserGroup(rootItem);

                if (null != findItem)
                    return findItem;
            }

            return null;
        }

        /// <summary>
        /// Depth-first, pre-order search for a UserGroup item whose GroupId equals GroupID; other
        /// item types are only passed through to their children.
        /// </summary>
        private TreeItemBase FindNewUserGroup(TreeItemBase item)
        {
            TreeItemBase findItem = null;
            UserGroupEntity entity;
            if (item.ItemType == TreeItemType.UserGroup)
            {
                entity = item.EntityObject as UserGroupEntity;

                if (null != entity && entity.GroupId == this.GroupID)
                    return item;

                if (item.Children.Count > 0)
                {
                    foreach (TreeItemBase chilItem in item.Children)
                    {
                        findItem = FindNewUserGroup(chilItem);
                        if (null != findItem)
                            return findItem;
                    }
                }
            }
            else if (null != item.Children && item.Children.Count > 0)
            {
                foreach (TreeItemBase chilItem in item.Children)
                {
                    findItem = FindNewUserGroup(chilItem);

                    if (null != findItem)
                        return findItem;
                }
            }

            return null;
        }

        /// <summary>
        /// Leaving this page is refused until at least one user has been created.
        /// </summary>
        public override bool LeaveCurrentPage()
        {
            if (!this.AddUserItems.Any())
            {
                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("PleaseCreateUser"), StringExtensions.FindResource("Hint"));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reloads the selected role and fills TipPopText with its tips; any failure leaves the tip
        /// empty and is logged.
        /// </summary>
        public void RoleOnSelectionChanged()
        {
            if (null == SelectedRole)
                return;
            try
            {
                RoleEntity roleEntity = this.RoleBusiness.GetRoleInfoByRoleID(SelectedRole.RoleID, this.DomainCode);
                this.TipPopText = this.RoleBusiness.GetRoleTips(roleEntity, true);
            }
            catch (Exception e)
            {
                TipPopText = "";
                LogService.Error(e);
            }
        }
        public UserRoleBusiness RoleBusiness
        {
            get { return this.roleBusiness; }
        }

        /// <summary>
        /// 获取允许的最小用户名长度。未设置的话，默认为1.
        /// </summary>
        /// <returns></returns>
        public int GetUserNameMinLen()
        {
            // int.TryParse sets min to 0 on failure, so the default is restored explicitly; a
            // missing config entry keeps 1.
            int min = DefaultUserNameMinLen;
            ConfigInfo config = _userManageBusiness.GetConfigInfo(new ConfigQueryEntity
                        {
                            ConfigType = "SYS_PROPERTY",
                            ConfigName = "UserNameMinLen"
                        });
            if (null != config)
            {
                if (!int.TryParse(config.ConfigValue, out min))
                {
                    min = DefaultUserNameMinLen;
                }
            }
            return min;
        }
    }
}
