/*
 * Backs the user-management screen. It works on a tree of domains, user groups and users held by
 * UserTreeViewModel and offers commands to search, refresh, create, rename, delete, lock and
 * unlock users, reset passwords, set priority and edit alarm subscriptions. Each command pairs an
 * action with a Can* predicate, and most predicates return false while TreeViewModel.IsLoading or
 * IsTreeItemsChanging is set, so background loads and deletes block other operations. Searches and
 * refreshes build a QueryCondition with a Status filter plus optional fuzzy login-name and name
 * fields and pass it to TreeViewModel.LoadListData on a background task. Edits go to
 * UserManageBusiness first and then update the tree inside StartTreeDataUpdate, whose begin and
 * end events are relayed through this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.User.UI;
using JALLATIX.CU.User.UserUI;
using JALLATIX.CU.UserBusiness;
using JALLATIX.CU.CommonBusiness.Common;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;
using System.ComponentModel.DataAnnotations;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Common.ViewModel.DeviceTree;
using JALLATIX.CU.Common.UI;
using System.Windows;
using DevExpress.Xpf.Grid;

namespace JALLATIX.CU.User.ViewModel
{
    public class UserManageViewModel : IVSViewModelBase
    {
        private const int NamEditColumn = 0;
        /// <summary>
        /// These two result codes are compared with IVSException.ResultCode after a failed delete.
        /// On either match the item is removed from the tree locally instead of showing an error to
        /// the user.
        /// </summary>
        private const int UserNotExist = 119105207;
        private const int UserGroupNotExist = 119105013;
        /// <summary>
        /// Highest group level at which CanNewGroup still allows a subgroup to be added. A group at
        /// level 7 may get a child, which would be level 8, but a group at level 8 may not.
        /// </summary>
        private const int maxGroupLevel = 8;
        /// <summary>
        /// Set by the view and invoked with the tree item, the literal 0 and a flag. The flag is
        /// false when called from NewGroup and true when called from GroupRename.
        /// </summary>
        public Action<object, int, bool> StartEdit;
        /// <summary>
        /// Optional callbacks set by the view and called from the background delete tasks before
        /// and after deleting. Both are null-checked, so the view may leave them unset.
        /// </summary>
        public Action ShowAdnoreLayout;
        public Action UnShowAdnoreLayout;
        /// <summary>
        /// 点击查询重置状态加载
        /// </summary>
        private QueryCondition queryCondition = null;
        /// <summary>
        /// 开始跟新树形结构
        /// </summary>
        public event EventHandler BeginDataUpdate;
        /// <summary>
        /// 结束跟新树形机构
        /// </summary>
        public event EventHandler EndDataUpdate;
        /// <summary>
        /// 当点击删除等操作要给予一定的过渡
        /// </summary>
        private bool isTreeItemsChanging = false;
        /// <summary>
        /// Set to true during background deletes. Most Can* predicates return false while it is
        /// set, and each change is followed by InvalidateRequerySuggested on the dispatcher so that
        /// buttons re-evaluate.
        /// </summary>
        public bool IsTreeItemsChanging
        {
            get
            {
                return this.isTreeItemsChanging;
            }
            set
            {
                this.isTreeItemsChanging = value;
            }
        }
        /// <summary>
        /// Cached group ID of the logged-in user. It is static, so every instance shares one value,
        /// and LoginUserGroupID fills it lazily.
        /// </summary>
        private static string loginUserGroupID = string.Empty;
        public static string LoginUserGroupID
        {
            get
            {
                // Queries the server only while the cache is empty. If ViewUserDetail returns
                // null, the cache stays empty and the next read queries the server again.
                if (string.IsNullOrEmpty(loginUserGroupID))
                {
                    UserManageBusiness bll = new UserManageBusiness();
                    var item = bll.ViewUserDetail(new UserEntity() { UserId = SingletonObj.LoginInfo.UserId, Domain = CommonBusinesses.CurrentDomain });
                    if (null != item)
                    {
                        loginUserGroupID = item.UserGroupId;
                        LogService.Info("LoginUserGroupID = " + loginUserGroupID);
                    }
                }
                return loginUserGroupID;
            }
        }

        /// <summary>
        /// 只有最顶层账户才可以分级管理
        /// </summary>
        public static bool IsRootGroup
        {
            get
            {
                // True only when the logged-in user's group ID is exactly "1". The same literal is
                // used as the group or parent ID fallback in NewGroup, NewUser and
                // NewUserBarButton.
                return LoginUserGroupID.Equals("1");
            }
        }

        /// <summary>
        /// 用户管理业务逻辑类
        /// </summary>
        private readonly UserManageBusiness _userManageBusiness = new UserManageBusiness();

        /// <summary>
        /// 角色业务逻辑对象
        /// </summary>
        private readonly UserRoleBusiness roleBusiness = new UserRoleBusiness();

        /// <summary>
        /// 分级管理开关
        /// </summary>
        public bool GradedUserManager = false;
        /// <summary>
        /// TreeViewModel has to exist before any command predicate runs, because most predicates
        /// read TreeViewModel.IsLoading. The group ID and the graded-management switch are read
        /// first.
        /// </summary>
        public UserManageViewModel()
        {
            // Reading LoginUserGroupID here calls the server at most until a value is cached,
            // since the cache is static.
            SingletonObj.UserGroupID = LoginUserGroupID;
            GradedUserManager = _userManageBusiness.GetGradedUserManager();

            this.TreeViewModel = new UserTreeViewModel();

            // Relays the tree's update notifications to this class's BeginDataUpdate and
            // EndDataUpdate events through the handlers further down.
            this.TreeViewModel.BeginDataUpdate += new EventHandler(TreeViewModel_BeginDataUpdate);
            this.TreeViewModel.EndDataUpdate += new EventHandler(TreeViewModel_EndDataUpdate);

            this.SearchUserStatus = new EnumDataSource<UserSearchType>();
            // Defaults the status filter to the first enum entry. RefreshData also uses this entry
            // when no search is active.
            this.SelectedUserStatus = this.SearchUserStatus[0];

            this.ResetSearchCommand = new DelegateCommand(ResetSearch, CanResetSearch);

            this.SearchCommand = new DelegateCommand<FrameworkElement>(Search, CanSearch);

            this.NewGroupCommand = new DelegateCommand(NewGroup, CanNewGroup);

            this.NewUserCommand = new DelegateCommand<FrameworkElement>(NewUser, CanNewUser);

            this.ViewDetailCommand = new DelegateCommand(ViewDetail, CanViewDetail);

            this.SetPriorityCommand = new DelegateCommand(SetPriority, CanSetPriority);

            this.LockUserCommand = new DelegateCommand(LockUser, CanLockUser);

            this.ResetPasswordCommand = new DelegateCommand(ResetPassword, CanResetPassword);

            this.DeleteCommand = new DelegateCommand(Delete, CanDelete);
            this.DetailBarButtonCommand = new DelegateCommand(DetailBarButton, null);
            this.LockBarButtonCommand = new DelegateCommand(LockBarButton, CanLockBarButton);
            this.ResetPwdBarButtonCommand = new DelegateCommand(ResetPwdBarButton, CanResetPwdBarButton);
            // Shares CanNewUser with NewUserCommand, so the add-user toolbar action and the
            // add-user menu action are enabled under the same conditions.
            this.NewUserBarButtonCommand = new DelegateCommand<FrameworkElement>(NewUserBarButton, CanNewUser);
            this.NewUserGroupBarButtonCommand = new DelegateCommand(NewUserGroupBarButton, CanNewUserGroupBarButton);
            this.RenameBarButtonCommand = new DelegateCommand(RenameBarButton, CanRenameBarButton);
            this.DeleteBarButtonCommand = new DelegateCommand(DeleteBarButton, CanDeleteBarButton);
            this.SetPriorityBarButtonCommand = new DelegateCommand(SetPriorityBarButton, null);
            this.AlarmSubscribeCommand = new DelegateCommand(EditAlarmSubscribe, CanEditAlarmSubscribe);
            this.RefurbishCommand = new DelegateCommand<FrameworkElement>(RefreshData, CanRefurbish);
            this.RemarkBarButtonCommand = new DelegateCommand(RemarkBarButton, null);
            this.CheckItemCommand = new DelegateCommand<TreeItemBase>(CheckItem, null);
            // Both calls run only here, at construction. Alarm-subscribe visibility and the
            // password-reset switch are not read again later in this class.
            AlarmButtonVisibility();
            GetConfigInfo();
        }

        /// <summary>
        /// 选择节点选中时间、
        /// </summary>
        /// <param name="treeItemBase"></param>
        private void CheckItem(TreeItemBase treeItemBase)
        {
            ///复选框变化之后，如果为选中则树形结构全部选中，如果不选中则只改变父节点不改变子节点
            bool isChecked = treeItemBase.IsChecked == true;
            // Children follow the new check state in both cases. SetParentCheck is called only
            // when the node is unchecked.
            DeviceTreeViewModelBase.SetChildrenCheck(treeItemBase, isChecked, null);
            if (!isChecked) { DeviceTreeViewModelBase.SetParentCheck(treeItemBase, isChecked); }
            // Lets the view react to the check change through RaiseVisibileItemCheckedAction, if
            // one is set.
            RaiseVisibileItemChecked();
        }


        /// <summary>
        /// Set by the view. CheckItem invokes it after every check change, and nothing happens if
        /// it is null.
        /// </summary>
        public Action RaiseVisibileItemCheckedAction { get; set; }

        /// <summary>
        /// 引发屏显树形结构可见节点选中状态变化事件
        /// </summary>
        private void RaiseVisibileItemChecked()
        {
            if (null != RaiseVisibileItemCheckedAction)
            {
                RaiseVisibileItemCheckedAction();
            }
        }

        /// <summary>
        /// 搜索条件
        /// </summary>
        [RegexpValidation(@"^[-_0-9a-zA-Z]{{PARAM=0},{PARAM=1}}$", "VALIDATE_DIGIT_LETTER", "0,20")]
        public string SearchCondition
        {
            // The attribute limits the login-name filter to between 0 and 20 characters drawn from
            // letters, digits, '-' and '_'. Search returns without querying while any bound input
            // fails validation.
            get { return this.Get(() => this.SearchCondition); }
            set { this.Set(() => this.SearchCondition, value); }
        }

        /// <summary>
        /// Caption for the lock toolbar button. CanLockUser rewrites it each time the command state
        /// is queried, so the caption switches between lock and unlock text as the selection
        /// changes.
        /// </summary>
        public string LockButtonName
        {
            get
            {
                return Get(() => LockButtonName);
            }
            set
            {
                Set(() => LockButtonName, value);
            }
        }

        /// <summary>
        /// Context-menu counterpart of LockButtonName, rewritten by CanLockBarButton from the
        /// right-clicked item's state. It keeps its last value when the selected node is not a
        /// user.
        /// </summary>
        public string BarLockButtonName
        {
            get
            {
                return Get(() => BarLockButtonName);
            }
            set
            {
                Set(() => BarLockButtonName, value);
            }
        }

        /// <summary>
        /// 搜索姓名
        /// </summary>
        [RegexpValidation("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))" +
            "?){{PARAM=0},{PARAM=1}}$", "VALIDATE_COMMON_NAME_SPEC_CHARACTER", "0,20")]
        public string SearchRealName
        {
            // The pattern allows up to 20 repeated units. Each unit is one optional character
            // outside the excluded set, followed by an optional single hyphen that is not itself
            // followed by a hyphen, so two hyphens in a row fail validation.
            get { return this.Get(() => this.SearchRealName); }
            set { this.Set(() => this.SearchRealName, value); }
        }
        /// <summary>
        /// Bound to alarm-subscribe visibility. AlarmButtonVisibility sets it once, at
        /// construction.
        /// </summary>
        public bool IsHaveAlarmPriority
        {
            get { return this.Get(() => IsHaveAlarmPriority); }
            set { this.Set(() => IsHaveAlarmPriority, value); }
        }
        //最后查询条件       

        /// <summary>
        /// 最后搜索姓名
        /// </summary>
        private string searchUserName = string.Empty;
        /// <summary>
        /// searchUserName, searchUserRealName and searchState hold the filters of the last Search,
        /// or the blanks written by ResetSearch. RefreshData replays them while IsSearch is true
        /// instead of reading the live input fields. searchState stays null until Search or
        /// ResetSearch runs, and only Search sets IsSearch to true.
        /// </summary>
        private string searchUserRealName = string.Empty;

        /// <summary>
        /// 最后搜索状态
        /// </summary>
        private EnumAdapter<UserSearchType> searchState = null;

        /// <summary>
        /// 用户查询状态列表
        /// </summary>
        public EnumDataSource<UserSearchType> SearchUserStatus { get; set; }

        /// <summary>
        /// 查询选中状态
        /// </summary>
        public EnumAdapter<UserSearchType> SelectedUserStatus
        {
            get { return this.Get(() => this.SelectedUserStatus); }
            set { this.Set(() => this.SelectedUserStatus, value); }
        }

        /// <summary>
        /// 树形结构先中节点
        /// </summary>
        public TreeItemBase TreeViewSelectItem
        {
            get
            {
                // Delegates to TreeViewModel, so it is the single focused node, which the
                // context-menu commands act on. SelectedItems below is the multi-selection read by
                // most of the other commands.
                return this.TreeViewModel.TreeViewSelectItem;
            }
        }

        /// <summary>
        /// 可滑动区域所有选中节点
        /// </summary>
        public IEnumerable<TreeItemBase> SelectedItems
        {
            get
            {
                return this.TreeViewModel.SelectedItems;
            }
        }
        /// <summary>
        /// 是否可以重置密码
        /// </summary>
        public bool CanResetPWD { get; set; }

        #region 命令

        /// <summary>
        /// 重置搜索
        /// </summary>
        public ICommand ResetSearchCommand { get; set; }

        /// <summary>
        /// 搜索
        /// </summary>
        public ICommand SearchCommand { get; set; }

        /// <summary>
        /// 新建用户组
        /// </summary>
        public ICommand NewGroupCommand { get; set; }

        /// <summary>
        /// 查看详细
        /// </summary>
        public ICommand ViewDetailCommand { get; set; }

        /// <summary>
        /// 设置优先级
        /// </summary>
        public ICommand SetPriorityCommand { get; set; }

        /// <summary>
        /// 锁定或解锁用户
        /// </summary>
        public ICommand LockUserCommand { get; set; }

        /// <summary>
        /// 重置密码
        /// </summary>
        public ICommand ResetPasswordCommand { get; set; }

        /// <summary>
        /// 删除选中的用户
        /// </summary>
        public ICommand DeleteCommand { get; set; }
        /// <summary>
        /// 新建用户
        /// </summary>
        public ICommand NewUserCommand { get; set; }


        /// <summary>
        /// 用户查看详细按钮
        /// </summary>
        public ICommand DetailBarButtonCommand { get; set; }

        /// <summary>
        /// 锁定按钮
        /// </summary>
        public ICommand LockBarButtonCommand { get; set; }

        /// <summary>
        /// 重置按钮
        /// </summary>
        public ICommand ResetPwdBarButtonCommand { get; set; }

        /// <summary>
        /// 右击菜单新建用户
        /// </summary>
        public ICommand NewUserBarButtonCommand { get; set; }

        /// <summary>
        /// 右击菜单新建用户组
        /// </summary>
        public ICommand NewUserGroupBarButtonCommand { get; set; }

        /// <summary>
        /// 右击菜单修改用户组名称
        /// </summary>
        public ICommand RenameBarButtonCommand { get; set; }

        /// <summary>
        /// 右击菜单删除用户
        /// </summary>
        public ICommand DeleteBarButtonCommand { get; set; }

        /// <summary>
        /// 右击菜单设置优先级
        /// </summary>
        public ICommand SetPriorityBarButtonCommand { get; set; }

        /// <summary>
        /// 右击菜单显示告警订阅
        /// </summary>
        public ICommand AlarmSubscribeCommand { get; set; }
        /// <summary>
        /// 刷新列表数据
        /// </summary>
        public ICommand RefurbishCommand { get; set; }

        /// <summary>
        /// 用户组备注
        /// </summary>
        public ICommand RemarkBarButtonCommand { get; set; }
        /// <summary>
        /// 当前选项更改
        /// </summary>
        public ICommand CheckItemCommand { get; set; }
        #endregion

        /// <summary>
        /// 编辑状态
        /// </summary>
        private EditStatusType EditStatus { get; set; }

        /// <summary>
        /// 声明是否在做搜索（搜索的话是传入列名和值）
        /// </summary>
        private bool IsSearch { get; set; }

        /// <summary>
        /// 左边的树形结构
        /// </summary>
        public UserTreeViewModel TreeViewModel { get; set; }

        /// <summary>
        /// 获取选中所在域
        /// </summary>
        public DomainTreeItem SelectedDomain
        {
            get
            {
                // With nothing selected it falls back to the first root node. Otherwise it walks
                // up from the selection to its Domain ancestor. The as cast yields null when the
                // node found is not a DomainTreeItem.
                return this.TreeViewSelectItem == null ? this.TreeViewModel.RootDataSource[0] as DomainTreeItem : this.TreeViewSelectItem.GetParentByItemType(TreeItemType.Domain) as DomainTreeItem;
            }
        }

        /// <summary>
        /// 修改名称
        /// </summary>
        /// <param name="item"></param>
        /// <param name="newValue"></param>
        /// <param name="oldValue"></param>
        public void CommitEdit(object item, object newValue, object oldValue)
        {
            // Only group nodes are saved here. Any other item is logged and ignored.
            UserGroupTreeItemViewModel groupTreeItem = item as UserGroupTreeItemViewModel;
            if (null == groupTreeItem)
            {
                LogService.Error(StringExtensions.FindResource("User_NotSelectCurentRow"));
                return;
            }

            // NewGroup and GroupRename both set EditStatus to New, so a freshly created group and
            // a renamed one are both saved here. The group entity held by the tree item is what
            // goes to ModifyUserGroup.
            if (this.EditStatus == EditStatusType.New)
            {
                try
                {
                    _userManageBusiness.ModifyUserGroup(groupTreeItem.Entity);
                }
                catch (IVSException ex)
                {
                    MessageBoxDialog.ShowIVSException(ex);
                    // When the server rejects the change, the displayed name is rolled back to the
                    // value from before the edit. Other exceptions are only logged, and the edited
                    // text stays in place.
                    groupTreeItem.DisplayText = oldValue.ToString();
                }
                catch (Exception ex)
                {
                    LogService.Error(ex);
                }
            }
        }

        /// <summary>
        ///  判断所选择的节点是否属于同一个域
        /// </summary>
        /// <returns></returns>
        private bool IsSingleDomain()
        {
            // An empty selection counts as not single-domain, which leaves Delete and SetPriority
            // disabled.
            if (!this.SelectedItems.Any())
            {
                return false;
            }

            // Collects the domain code of every selected user, group and domain node. For example,
            // two users and a group all in domain A give the single code A, so the result is true.
            // Adding a node from domain B gives two distinct codes, and the result is false.
            List<string> domainCodeData = new List<string>();

            foreach (UserTreeItemViewModel item in this.SelectedItems.OfType<UserTreeItemViewModel>().Distinct<UserTreeItemViewModel>())
            {
                domainCodeData.Add(item.Entity.Domain.DomainCode);
            }

            foreach (UserGroupTreeItemViewModel item in this.SelectedItems.OfType<UserGroupTreeItemViewModel>().Distinct<UserGroupTreeItemViewModel>())
            {
                domainCodeData.Add(item.Entity.Domain.DomainCode);
            }

            foreach (DomainTreeItem item in this.SelectedItems.OfType<DomainTreeItem>().Distinct<DomainTreeItem>())
            {
                domainCodeData.Add(item.Entity.DomainCode);
            }

            return domainCodeData.Distinct().Count() == 1;
        }

        /// <summary>
        ///  右击菜单备注
        /// </summary>
        private void RemarkBarButton()
        {
            // Edits the description of the right-clicked group in a WinUserGroupDesc dialog.
            WinUserGroupDesc dialog = new WinUserGroupDesc();
            WinUserGroupDescViewModel vmodel = dialog.DataContext as WinUserGroupDescViewModel;
            if (vmodel != null)
            {
                UserGroupTreeItemViewModel vmItem = this.TreeViewSelectItem as UserGroupTreeItemViewModel;
                if (vmItem != null)
                {
                    // Reloads the group from the server and replaces the tree item's entity before
                    // showing it. The dialog therefore starts from the stored description rather
                    // than the cached tree copy.
                    vmItem.Entity = _userManageBusiness.RefreshGroupInfo(vmItem.Entity);
                    vmodel.LoadGroupInfo(vmItem.Entity);
                }

                // If the node is not a group, the dialog still opens but without loaded data, and
                // nothing is written or saved on OK.
                if (dialog.ShowDialog() == true)
                {
                    var treeItem = this.TreeViewSelectItem as UserGroupTreeItemViewModel;
                    // The local description is set before the server call, and the same entity is
                    // then sent to ModifyUserGroup.
                    if (treeItem != null) treeItem.Entity.GroupDesc = vmodel.UserGroupDesc;
                    try
                    {
                        var item = this.TreeViewSelectItem as UserGroupTreeItemViewModel;
                        if (item != null) _userManageBusiness.ModifyUserGroup(item.Entity);
                    }
                    catch (IVSException ex)
                    {
                        MessageBoxDialog.ShowIVSException(ex);
                    }
                    catch (Exception ex)
                    {
                        LogService.Error(ex);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// 获取配置内容
        /// </summary>
        private void GetConfigInfo()
        {
            try
            {
                // CanResetPWD becomes true only when the config value is exactly the string
                // "true". A null config, any other value or an IVSException leaves it at its
                // default. Other exception types are not caught here and reach the constructor.
                ConfigInfo _configInfo = _userManageBusiness.GetConfigInfo();
                if (_configInfo != null)
                {
                    if (_configInfo.ConfigValue == "true")
                    {
                        this.CanResetPWD = true;
                    }
                }
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        /// <summary>
        /// 订阅告警按钮是否可视
        /// </summary>
        private void AlarmButtonVisibility()
        {
            // When the login operation-code list is null, IsHaveAlarmPriority is left untouched.
            // Otherwise it is true only if the list contains OR_ALARM_HANDLE.
            if (SingletonObj.LoginUserOperationCode != null)
            {
                List<RoleOperationCode> userOperationCode = SingletonObj.LoginUserOperationCode;
                if (userOperationCode.Any()
                    && userOperationCode.Contains(RoleOperationCode.OR_ALARM_HANDLE))
                {
                    IsHaveAlarmPriority = true;
                }
                else
                {
                    IsHaveAlarmPriority = false;
                }
            }
        }

        /// <summary>
        /// 结束跟新树结构
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TreeViewModel_EndDataUpdate(object sender, EventArgs e)
        {
            // Forwards the original sender and arguments, so subscribers see the same values the
            // tree model raised.
            if (EndDataUpdate != null)
            {
                this.EndDataUpdate.Invoke(sender, e);
            }
        }
        void TreeViewModel_BeginDataUpdate(object sender, EventArgs e)
        {
            if (BeginDataUpdate != null)
            {
                this.BeginDataUpdate.Invoke(sender, e);
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="obj"></param>
        private void RefreshData(FrameworkElement obj)
        {
            // A pending grid row edit with validation errors is cancelled before the reload
            // starts.
            TreeListControl treeList = obj as TreeListControl;
            if (treeList != null)
            {
                if (treeList.View.HasValidationError)
                {
                    treeList.View.CancelRowEdit();//取消行编辑
                }
            }
            // The loading adorner is shown on the passed element, and the same element is handed
            // to LoadListData.
            LoadingUtils.ShowLoadingAdornerManual(obj);
            //进行刷新之前获取分级开关
            try
            {
                // Re-reads the graded-management switch so that CanNewUser and CanNewGroup use the
                // current server setting after each refresh.
                GradedUserManager = _userManageBusiness.GetGradedUserManager();
                // A refresh that arrives while a load is already running does nothing further.
                if (!this.TreeViewModel.IsLoading)
                {
                    this.TreeViewModel.IsLoading = true;
                    //开始做树形数据操作
                    this.TreeViewModel.ClearData();
                    // While a search is active, the remembered status, login-name and name filters
                    // are replayed. Otherwise only the default status filter from
                    // SearchUserStatus[0] is used.
                    if (IsSearch)
                    {
                        queryCondition = new QueryCondition
                        {
                            QueryFieldList = new List<QueryField>
                            {
                                new QueryField
                                {
                                    Field="Status",//暂时定位状态
                                    QueryType=QueryType.Exact,
                                    Value=((int)this.searchState.Value).ToString()
                                }
                            }
                        };
                        if (!string.IsNullOrEmpty(searchUserName))
                        {
                            queryCondition.QueryFieldList.Add(new QueryField
                            {
                                Field = "LoginName",
                                QueryType = QueryType.Fuzzy,
                                Value = searchUserName
                            });
                        }
                        if (!string.IsNullOrEmpty(searchUserRealName))
                        {
                            queryCondition.QueryFieldList.Add(new QueryField
                            {
                                Field = "UserName",
                                QueryType = QueryType.Fuzzy,
                                Value = searchUserRealName
                            });
                        }
                        // LoadListData runs on a thread-pool task. The IsLoading flag set above is
                        // what keeps another refresh or search from starting until it is cleared.
                        Task.Factory.StartNew(() => this.TreeViewModel.LoadListData(queryCondition, true, obj));
                    }
                    else
                    {
                        queryCondition = new QueryCondition
                        {
                            QueryFieldList = new List<QueryField>
                            {
                                  new QueryField
                                {
                                    Field="Status",//暂时定位状态
                                    QueryType=QueryType.Exact,
                                    Value=((int)this.SearchUserStatus[0].Value).ToString()
                                }
                            }
                        };
                        Task.Factory.StartNew(() => this.TreeViewModel.LoadListData(queryCondition, true, obj));
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// 可以刷新条件
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private bool CanRefurbish(object o)
        {
            //正在做加载的不能进行刷新，正在删除和载入，当前不选择刷新
            if (this.TreeViewModel.IsLoading || IsTreeItemsChanging) return false;
            return !this.TreeViewModel.IsLoading;
        }

        /// <summary>
        /// 用户查看详细按钮，右键菜单
        /// </summary>
        private void DetailBarButton()
        {
            // Acts only when the right-clicked node is a user. Group and domain nodes are ignored.
            UserTreeItemViewModel treeItem = this.TreeViewSelectItem as UserTreeItemViewModel;
            if (treeItem != null) ViewDetailCommon(treeItem.Entity);
        }

        /// <summary>
        /// 右击菜单锁定或解锁
        /// </summary>
        private void LockBarButton()
        {
            // LockUserCommon dereferences its argument, so this relies on CanLockBarButton having
            // enabled the command only for a user node.
            LockUserCommon(this.TreeViewSelectItem as UserTreeItemViewModel);
        }

        /// <summary>
        /// 右击菜单锁定或解锁按钮可访问性
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private bool CanLockBarButton(object o)
        {
            if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;

            bool myreturn = this.TreeViewSelectItem is UserTreeItemViewModel;
            // Besides answering whether the command is enabled, this updates BarLockButtonName.
            // Admin-locked and login-failure-locked users get the unlock text, and all other users
            // get the lock text, matching the state test in LockUserCommon.
            if (myreturn)
            {
                if ((this.TreeViewSelectItem as UserTreeItemViewModel).Entity.State == UserStatusType.AdminLocked
                    || (this.TreeViewSelectItem as UserTreeItemViewModel).Entity.State == UserStatusType.LoginFailedLocked)
                {
                    //解锁
                    BarLockButtonName = StringExtensions.FindResource("User_UnLockUser");
                }
                else
                {
                    //锁定
                    BarLockButtonName = StringExtensions.FindResource("User_LockUser");
                }
            }
            return myreturn;
        }

        /// <summary>
        /// 右击菜单重置
        /// </summary>
        private void ResetPwdBarButton()
        {
            UserTreeItemViewModel treeItem = this.TreeViewSelectItem as UserTreeItemViewModel;
            if (treeItem != null) ResetPasswordCommon(treeItem.Entity);
        }

        /// <summary>
        /// 右击菜单重置按钮可访问性
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private bool CanResetPwdBarButton(object o)
        {
            if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;
            // Requires the server switch read by GetConfigInfo and a right-clicked user of type
            // GeneralUser. Other user types cannot have their password reset from the menu.
            return CanResetPWD
                && this.TreeViewSelectItem is UserTreeItemViewModel
                && (this.TreeViewSelectItem as UserTreeItemViewModel).Entity.UserType == UserType.GeneralUser;
        }

        /// <summary>
        /// 绑定右击菜单添加用户，绑定，新建
        /// </summary>
        /// <param name="obj"></param>
        private void NewUserBarButton(FrameworkElement obj)
        {
            try
            {
                WinWizardAddUser dialog = new WinWizardAddUser();
                // Picks the target group. A selected group node gives its own ID, and any other
                // selected node gives "1". With no selection, the level-1 group from GroupItemList
                // is used; SingleOrDefault throws if more than one level-1 group exists.
                if (this.TreeViewSelectItem != null)
                {
                    UserGroupTreeItemViewModel item = this.TreeViewSelectItem as UserGroupTreeItemViewModel;
                    if (item != null)
                    {
                        dialog.GroupID = item.Entity.GroupId;
                    }
                    else
                    {
                        dialog.GroupID = "1";
                    }
                    // The domain comes from the selection's Domain ancestor, or from the login
                    // user's domain when nothing is selected.
                    dialog.DomainCode = SelectedDomain.Entity.DomainCode;
                }
                else
                {
                    var item = this.TreeViewModel.GroupItemList.SingleOrDefault(p => p.TreeLevel == 1);
                    if (item != null) dialog.GroupID = item.Entity.GroupId;
                    dialog.DomainCode = this.TreeViewModel.LoginUserDomain.Entity.DomainCode;
                }
                dialog.UserRootDataSource = this.TreeViewModel.RootDataSource;

                // Only a confirmed dialog triggers RefreshData, which reloads the whole tree
                // rather than inserting the new user node.
                if (dialog.ShowDialog() == true)
                {
                    RefreshData(obj);
                }
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        /// <summary>
        /// 绑定右击菜单添加用户组，绑定，新建
        /// </summary>
        private void NewUserGroupBarButton()
        {
            NewGroup();
        }

        /// <summary>
        /// 绑定右击菜单添加用户组按钮可访问性
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanNewUserGroupBarButton(object obj)
        {
            if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;
            return CanNewGroup(obj);
        }

        /// <summary>
        /// 绑定右击菜单用户组重命名按钮
        /// </summary>
        private void RenameBarButton()
        {
            GroupRename();
        }

        /// <summary>
        /// 绑定右击菜单用户组重命名按钮可访问性
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private bool CanRenameBarButton(object o)
        {
            if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;
            // Any non-domain node enables this command. CommitEdit then saves only group nodes and
            // logs any other item.
            return this.TreeViewSelectItem != null && this.TreeViewSelectItem.ItemType != TreeItemType.Domain;
        }

        /// <summary>
        /// Reports whether a group holds a user at any depth. A child that has children is searched
        /// recursively, and a leaf child counts only if it is a user. For example, group G
        /// containing only an empty subgroup S gives false, while G, then S, then user U gives
        /// true. A user item itself returns true, and a domain returns false.
        /// </summary>
        private bool IfHasUser(TreeItemBase item)
        {
            if (item is UserGroupTreeItemViewModel)
            {
                foreach (var treeItem in item.Children)
                {
                    if (treeItem.Children != null && treeItem.Children.Count > 0)
                    {
                        if (IfHasUser(treeItem))
                        {
                            return true;
                        }
                    }
                    else if (treeItem is UserTreeItemViewModel)
                    {
                        return true;
                    }
                }
            }
            else if (item is UserTreeItemViewModel)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 绑定右击菜单删除用户或用户组
        /// </summary>
        private void DeleteBarButton()
        {
            // A group that still holds users anywhere beneath it is refused with a hint. An empty
            // group or a single user goes on to confirmation.
            if ((this.TreeViewSelectItem is UserGroupTreeItemViewModel) && IfHasUser(this.TreeViewSelectItem))
            {
                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("User_DeleteUserFirst"), StringExtensions.FindResource("Hint"));
                return;
            }
            if (!MessageBoxDialog.AskConfirmOrCancelQuestion(StringExtensions.FindResource("User_IsConfirmDelete"), StringExtensions.FindResource("Hint"))) return;

            // The delete runs on a background task. IsTreeItemsChanging disables the other
            // commands meanwhile, and InvalidateRequerySuggested is sent through the application
            // dispatcher so commands are requeried there.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    if (this.ShowAdnoreLayout != null)
                        this.ShowAdnoreLayout();
                    try
                    {
                        this.IsTreeItemsChanging = true;
                        Application.Current.Dispatcher.CheckAndInvoke(new Action(CommandManager.InvalidateRequerySuggested));
                        // TreeViewSelectItem is read here, on the background thread, when the task
                        // runs.
                        DeleteCommon(this.TreeViewSelectItem);
                    }
                    catch (IVSException ex)
                    {
                        // A not-exist result code means the server no longer has the item, so it
                        // is dropped from the tree as if the delete had succeeded. Any other code
                        // is shown to the user.
                        int ResultCode = int.Parse(ex.ResultCode);
                        //防止服务器已经删除在本地处理
                        if (ResultCode == UserNotExist || ResultCode == UserGroupNotExist)
                        {
                            this.TreeViewModel.StartTreeDataUpdate(() =>
                                {
                                    this.TreeViewSelectItem.Parent.Children.Remove(this.TreeViewSelectItem);
                                    this.TreeViewSelectItem.Parent = null;
                                    RemoveItem(this.TreeViewSelectItem);
                                });
                        }
                        else
                        {
                            MessageBoxDialog.ShowIVSException(ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogService.Error(ex);
                    }
                    // This runs after success and after either handled exception, so the adorner
                    // is hidden and commands are re-enabled in those cases.
                    if (this.UnShowAdnoreLayout != null)
                        this.UnShowAdnoreLayout();

                    this.IsTreeItemsChanging = false;
                    Application.Current.Dispatcher.CheckAndInvoke(new Action(CommandManager.InvalidateRequerySuggested));
                }
                catch (Exception ex)
                {
                    LogService.Error(ex);
                }
            });
        }

        /// <summary>
        /// 删除用户或用户组操作
        /// </summary>
        /// <param name="item"></param>
        private void DeleteCommon(TreeItemBase item)
        {
            // Calls the server first and changes the tree only afterwards, so a throwing server
            // call leaves the tree untouched. Exceptions go to the caller, which decides whether
            // to continue.
            if (item is UserTreeItemViewModel)
            {
                var userItem = item as UserTreeItemViewModel;
                //删除用户
                _userManageBusiness.DeleteUser(userItem.Entity.UserId, userItem.Entity.Domain.DomainCode);
                this.TreeViewModel.UserItemList.Remove(userItem);

            }
            else if (item is UserGroupTreeItemViewModel)
            {
                var groupItem = item as UserGroupTreeItemViewModel;
                //删除用户组
                _userManageBusiness.DeleteGroup(groupItem.Entity.GroupId, groupItem.Entity.Domain.DomainCode);

            }
            // Detaches the node from its parent inside StartTreeDataUpdate and clears its Parent
            // link. RemoveItem then drops it from the flat lookup lists.
            this.TreeViewModel.StartTreeDataUpdate(() =>
                {
                    item.Parent.Children.Remove(item);
                    item.Parent = null;
                    RemoveItem(item);
                });
        }

        /// <summary>
        /// 移除子级别结构
        /// </summary>
        /// <param name="item"></param>
        private void RemoveItem(TreeItemBase item)
        {
            // Removes a node from the flat lists kept by TreeViewModel. These are the lists that
            // LoadUserItem, SetPriorityCommon and NewUserBarButton search through.
            if (item is UserTreeItemViewModel)
            {
                this.TreeViewModel.UserItemList.Remove(item as UserTreeItemViewModel);
            }
            else if (item is UserGroupTreeItemViewModel)
            {
                UserGroupTreeItemViewModel groupItem = item as UserGroupTreeItemViewModel;
                this.TreeViewModel.GroupItemList.Remove(groupItem);

                // Recurses only into children whose IsChecked is true.
                var uiItem = groupItem.Children.Where(p => p.IsChecked == true);

                foreach (var child in uiItem)
                {
                    RemoveItem(child);
                }
            }
        }

        /// <summary>
        /// 右击菜单删除用户选项是否可操作
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private bool CanDeleteBarButton(object o)
        {
            if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;
            // Uses the same enabling rule as rename: any non-domain node while the tree is idle.
            return this.TreeViewSelectItem != null && this.TreeViewSelectItem.ItemType != TreeItemType.Domain;
        }


        /// <summary>
        ///  右击菜单设置用户优先级
        /// </summary>
        private void SetPriorityBarButton()
        {
            List<UserTreeItemViewModel> pItems = new List<UserTreeItemViewModel>();

            UserTreeItemViewModel item = this.TreeViewSelectItem as UserTreeItemViewModel;

            if (item != null) pItems.Add(new UserTreeItemViewModel(item.Entity));//传入值时修改设置优先级导致名字更改，重新申明对象

            // Compares the right-clicked node's display text with the login name. The result is
            // passed to the dialog as IsNeedHint.
            bool isNeedHint = (this.TreeViewSelectItem.DisplayText != SingletonObj.LoginInfo.LoginName);


            if (pItems.Count > 0)
            {
                UserEntity nextUsersuper = pItems[0].Entity;
                if (null != nextUsersuper)
                {
                    // Passes the user's current group ID as the target group for the privilege
                    // dialog.
                    SetPriorityCommon(pItems, isNeedHint, nextUsersuper.UserGroupId);
                }
            }
        }

        /// <summary>
        /// 绑定右击菜单用户添加，新建
        /// </summary>
        private void NewUser(FrameworkElement obj)
        {
            try
            {
                WinWizardAddUser dialog = new WinWizardAddUser();
                if (this.TreeViewSelectItem != null)
                {
                    string groupId = string.Empty;
                    // A selected domain targets group "1", and a selected group targets that
                    // group. Any other selected node leaves the group ID empty. With no selection
                    // the ID is empty and the login user's domain is used.
                    if (this.TreeViewModel.TreeViewSelectItem is DomainTreeItem)
                    {
                        groupId = "1";
                    }
                    else
                    {
                        var item = this.TreeViewModel.TreeViewSelectItem as UserGroupTreeItemViewModel;
                        if (item != null)
                        {
                            groupId = item.Entity.GroupId;
                        }
                    }
                    dialog.GroupID = groupId;
                    dialog.DomainCode = SelectedDomain.Entity.DomainCode;
                }
                else
                {
                    dialog.GroupID = string.Empty;
                    dialog.DomainCode = this.TreeViewModel.LoginUserDomain.Entity.DomainCode;
                }
                dialog.UserRootDataSource = this.TreeViewModel.RootDataSource;

                // Only a confirmed dialog reloads the tree, and it reloads it in full.
                if (dialog.ShowDialog() == true)
                {
                    RefreshData(obj);
                }

            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// 用户添加，新建是否可操作
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanNewUser(object obj)
        {
            if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;
            // Under graded management, a login user outside group "1" may not add directly under a
            // top-level domain node. Such a node has no parent, and GetGroupItemLevel returns 1
            // for any node whose parent is not a group.
            if (GradedUserManager && this.TreeViewSelectItem != null && this.TreeViewSelectItem.Parent == null &&
                this.TreeViewSelectItem.ItemType == TreeItemType.Domain && GetGroupItemLevel(this.TreeViewSelectItem) == 1 && !IsRootGroup)
            {
                return false;
            }

            // Otherwise a group or domain node must be selected. A user node, or no selection,
            // disables the command.
            return this.TreeViewSelectItem != null &&
                (this.TreeViewSelectItem.ItemType == TreeItemType.UserGroup || this.TreeViewSelectItem.ItemType == TreeItemType.Domain);

        }

        /// <summary>
        /// 右击菜单添加用户组时，可操作性
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanNewGroup(object obj)
        {
            if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;
            if (GradedUserManager && this.TreeViewSelectItem != null && this.TreeViewSelectItem.Parent == null &&
                this.TreeViewSelectItem.ItemType == TreeItemType.Domain && GetGroupItemLevel(this.TreeViewSelectItem) == 1 && !IsRootGroup)
            {
                return false;
            }
            // A domain node always allows a new group once the graded check passes. A group allows
            // one only while its level is below maxGroupLevel.
            return this.TreeViewSelectItem != null &&
                (this.TreeViewSelectItem.ItemType == TreeItemType.Domain || (this.TreeViewSelectItem.ItemType == TreeItemType.UserGroup && GetGroupItemLevel(this.TreeViewSelectItem) < maxGroupLevel));
        }

        /// <summary>
        /// 获取组节点的级别
        /// </summary>
        /// <param name="treeItem"></param>
        /// <returns></returns>
        public int GetGroupItemLevel(TreeItemBase treeItem)
        {
            // Returns one plus the number of consecutive group ancestors. A group directly under a
            // domain is 1, and its subgroup is 2. Any node whose parent is null or not a group,
            // including a domain node, is 1.
            if (treeItem.Parent == null || !(treeItem.Parent is UserGroupTreeItemViewModel))
            {
                return 1;
            }
            return 1 + GetGroupItemLevel(treeItem.Parent);
        }

        /// <summary>
        /// Returns the height of the group subtree below a group, counting only group children and
        /// ignoring users. A group without subgroups gives 0. A group with one child group that has
        /// its own child group gives 1 + 1 = 2.
        /// </summary>
        public int GetGroupDeep(UserGroupTreeItemViewModel groupTreeItem)
        {
            int deep = 0;
            var children = groupTreeItem.Children.OfType<UserGroupTreeItemViewModel>().ToList();
            if (children.Count > 0)
            {
                deep++;
            }
            int childrendeep = 0;
            foreach (UserGroupTreeItemViewModel item in children)
            {
                int d = GetGroupDeep(item);
                if (d > childrendeep)
                {
                    childrendeep = d;
                }
            }
            return deep + childrendeep;
        }

        /// <summary>
        /// 用户添加，用户组，新建命令操作
        /// </summary>
        private void NewGroup()
        {
            // Creates the group on the server at once with a generated default name. It then
            // inserts the group into the entity model and the tree, selects it and asks the view
            // to start editing; the edited name is saved later by CommitEdit.
            try
            {
                UserGroupEntity parentGroupEntity = null;
                UserGroupTreeItemViewModel item = this.TreeViewSelectItem as UserGroupTreeItemViewModel;
                if (item != null)
                {
                    parentGroupEntity = item.Entity;
                }

                // When the selected node is not a group, the parent ID is "1" and the entity is
                // attached to the domain's Children instead of a parent group's ChildrenGroup.
                UserGroupEntity groupEntity = new UserGroupEntity
                {
                    GroupName = this.GetUserGroupName(StringExtensions.FindResource("User_AddUserGroup"), this.TreeViewSelectItem),
                    GroupParentId = parentGroupEntity != null ? parentGroupEntity.GroupId : "1",//没有选择权限节点的情况
                    Parent = parentGroupEntity,
                    Domain = this.SelectedDomain.Entity //记录当前添加用户所在域信息
                };
                string newGroupID = _userManageBusiness.NewUserGroup(groupEntity);
                // The server-assigned ID is copied onto the entity only when one is returned.
                if (!string.IsNullOrEmpty(newGroupID))
                {
                    groupEntity.GroupId = newGroupID;
                }
                if (parentGroupEntity != null)
                {
                    parentGroupEntity.ChildrenGroup.Add(groupEntity);
                }
                else
                {
                    this.SelectedDomain.Entity.Children.Add(groupEntity);
                }

                UserGroupTreeItemViewModel groupTreeItem = new UserGroupTreeItemViewModel(groupEntity);
                // Relies on a selected node, which CanNewGroup requires. The new node is
                // registered in GroupItemList so that LoadUserItem and RemoveItem can find it.
                this.TreeViewSelectItem.Children.Add(groupTreeItem);
                groupTreeItem.Parent = this.TreeViewSelectItem;
                this.TreeViewModel.GroupItemList.Add(groupTreeItem);
                this.EditStatus = EditStatusType.New;
                // EditStatus is set before the node is selected and the edit is started, so the
                // later CommitEdit persists the chosen name.
                this.TreeViewModel.TreeViewSelectItem = groupTreeItem;

                if (StartEdit != null)
                    StartEdit(groupTreeItem, 0, false);
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        /// <summary>
        /// 创建用户组根据当前父节点下有多少自节点判断新创建的默认名称
        /// </summary>
        /// <param name="name">组名</param>
        /// <param name="parent">父节点</param>
        /// <returns></returns>
        private string GetUserGroupName(string name, TreeItemBase parent)
        {


            // Compares only sibling groups, by entity name. With base name "G", if "G1" and "G2"
            // exist, num goes 1, 2, 3 and "G3" is returned. If only "G2" exists, "G1" is returned,
            // because the search starts from 1 each time.
            List<UserGroupTreeItemViewModel> items = parent.Children.OfType<UserGroupTreeItemViewModel>().ToList();
            int num = 1;
            string newName = string.Format("{0}{1}", name, num);
            //不唯一则累加
            while (items.Any(p => p.Entity.GroupName == newName))
            {
                num++;
                newName = string.Format("{0}{1}", name, num);
            }
            return newName;
        }

        /// <summary>
        /// 组名重命名
        /// </summary>
        private void GroupRename()
        {
            // Sets the same New status as NewGroup so that CommitEdit saves the rename. The view
            // receives true as the flag, where NewGroup passes false.
            this.EditStatus = EditStatusType.New;
            if (StartEdit != null)
                StartEdit(this.TreeViewSelectItem, 0, true);
        }

        /// <summary>
        /// 重置搜索命令执行
        /// </summary>
        private void ResetSearch()
        {
            //将搜索条件置为空值
            this.SearchCondition = string.Empty;
            // Clears both the input fields and the remembered filters and turns IsSearch off, so
            // the next RefreshData applies only the default status filter. The tree itself is not
            // reloaded here.
            this.SearchRealName = string.Empty;
            this.SelectedUserStatus = this.SearchUserStatus[0];

            searchUserName = this.SearchCondition;
            searchUserRealName = this.SearchRealName;
            searchState = this.SearchUserStatus[0];

            this.IsSearch = false;
        }

        /// <summary>
        /// 重置搜索命令是否可以执行
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private bool CanResetSearch(object o)
        {
            // Always enabled, including during a load.
            return true;
        }

        /// <summary>
        /// 查看详细
        /// </summary>
        private void ViewDetail()
        {
            // Uses the first user among the selected items. CanViewDetail enables this only when
            // exactly one user is selected, though groups may also be in the selection.
            var item = SelectedItems.FirstOrDefault(p => p is UserTreeItemViewModel) as UserTreeItemViewModel;
            if (item == null) return;

            ViewDetailCommon(item.Entity);

        }

        private bool CanViewDetail(object obj)
        {
            try
            {
                if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;
                return this.SelectedItems.Any() && this.SelectedItems.OfType<UserTreeItemViewModel>().Count() == 1;

            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// 查看详情
        /// </summary>
        private void ViewDetailCommon(UserEntity userEntity)
        {
            try
            {
                if (null != userEntity)
                {
                    WinUserDetail dialog = new WinUserDetail(userEntity);
                    dialog.ShowDialog();
                }
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// 设置优先级
        /// </summary>
        private void SetPriority()
        {
            // True if any selected node's display text differs from the login name, with group
            // nodes included in the check.
            bool isNeedHint = this.SelectedItems.Any(n => n.DisplayText != SingletonObj.LoginInfo.LoginName);//权限模板是否提示指定用户权限

            List<UserEntity> pEntities = new List<UserEntity>();
            pEntities.AddRange(this.SelectedItems.OfType<UserTreeItemViewModel>().Select(u => u.Entity));

            if (pEntities.Count > 0)
            {
                // Collects the distinct group IDs of the selected users. Users from two groups are
                // refused with a hint. Users from a single group, for example two users both in
                // group 5, open the dialog for that group.
                List<string> groupIds = new List<string>();
                foreach (var userId in pEntities)
                {
                    if (!groupIds.Contains(userId.UserGroupId))
                    {
                        groupIds.Add(userId.UserGroupId);
                    }
                }
                if (groupIds.Count > 1)
                {
                    MessageBoxDialog.ShowMessage(StringExtensions.FindResource("CannotModifyUserCrossGroup"), StringExtensions.FindResource("Hint"));
                    return;
                }
                else if (groupIds.Count == 1)
                {
                    SetPriorityCommon(this.SelectedItems.OfType<UserTreeItemViewModel>().ToList(), isNeedHint, groupIds[0]);
                }
            }
        }

        /// <summary>
        /// 设置可操作性
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanSetPriority(object obj)
        {
            if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;
            // Needs at least one selected user, and all selected nodes must share one domain.
            return this.SelectedItems.Any(p => p is UserTreeItemViewModel) && IsSingleDomain();
        }

        /// <summary>
        /// 设置用户业务优先级
        /// </summary>
        /// <param name="pItems">用户列表</param>
        /// <param name="isNeedHint">是否需要提示权限</param>
        /// <param name="targetGroupID">用户组ID</param>
        private bool SetPriorityCommon(List<UserTreeItemViewModel> pItems, bool isNeedHint, string targetGroupID)
        {
            try
            {
                // Returns false if the dialog's DataContext is not a PrivilegeManagerViewModel, if
                // the dialog is cancelled, or if an exception is raised before the update task
                // starts. It returns true once the task is started.
                WinPrivilegeManager dialog = new WinPrivilegeManager(targetGroupID, this.TreeViewModel.RootDataSource);

                var privilegeManager = dialog.DataContext as PrivilegeManagerViewModel;
                if (null == privilegeManager)
                {
                    return false;
                }
                dialog.UserItems = pItems;
                privilegeManager.IsNeedHint = isNeedHint;
                if (dialog.ShowDialog() != true) return false;

                // The tree is updated on a background task after the dialog closes. Each user's
                // change is queued through StartTreeDataUpdate and reads its values from
                // privilegeManager when it runs.
                Task.Factory.StartNew(() =>
                {
                    foreach (UserTreeItemViewModel item in pItems)
                    {
                        if (null == item || null == item.Entity)
                        {
                            continue;
                        }
                        // Takes a per-iteration copy for the queued lambda, so each update refers
                        // to its own item.
                        var item1 = item;
                        this.TreeViewModel.StartTreeDataUpdate(() =>
                        {
                            // Looks the user up again in UserItemList by user ID and domain code,
                            // because the passed items can be new copies, as SetPriorityBarButton
                            // creates. A user no longer in the list is skipped.
                            var vmItem = this.TreeViewModel.UserItemList.FirstOrDefault(p => p.Entity.UserId == item1.Entity.UserId && p.Entity.Domain.DomainCode == item1.Entity.Domain.DomainCode);
                            if (null == vmItem) return;
                            //更改指挥优先级和设备实时回放最大窗口数
                            if (privilegeManager.CheckboxPriority || !privilegeManager.IsMulti)
                            {
                                vmItem.CloudPriority = privilegeManager.CloudPriority;
                                vmItem.Entity.MultiLoginNum = privilegeManager.MaxDialogNum;
                                if (!privilegeManager.IsMulti) vmItem.Entity.MaxVideoNum = privilegeManager.VideoCurrentNum; //设备实时回放最大窗口数
                            }
                            if (privilegeManager.CheckboxRole || !privilegeManager.IsMulti)
                            {
                                vmItem.Role = privilegeManager.SelectedRole;
                            }
                        });
                    }
                });
            }
            catch (IVSException ex)
            {
                LogService.Error(ex);
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 移动用户时设置用户业务优先级
        /// </summary>
        /// <param name="pItems">用户列表</param>
        /// <param name="targetGroupID">用户组ID</param>
        public bool SetPriorityByMoveUser(List<UserTreeItemViewModel> pItems, string targetGroupID)
        {
            // A null list returns false without opening the dialog. The hint flag uses the same
            // login-name comparison as SetPriority.
            if (null == pItems)
            {
                return false;
            }
            bool isNeedHint = pItems.Any(n => n.DisplayText != SingletonObj.LoginInfo.LoginName);
            return SetPriorityCommon(pItems, isNeedHint, targetGroupID);
        }

        /// <summary>
        /// 锁定或解锁用户
        /// </summary>
        private void LockUser()
        {
            var item = SelectedItems.FirstOrDefault(p => p is UserTreeItemViewModel) as UserTreeItemViewModel;
            if (item == null) return;

            LockUserCommon(item);
        }

        private bool CanLockUser(object obj)
        {
            try
            {
                if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;

                // Enabled only when exactly one user is among the selected items. As a side effect
                // it sets LockButtonName to the unlock text for admin-locked or
                // login-failure-locked users, and to the lock text in every other case, errors
                // included.
                bool isCanWrite = this.SelectedItems.Any() && this.SelectedItems.OfType<UserTreeItemViewModel>().Count() == 1;
                if (isCanWrite)
                {
                    var item = this.SelectedItems.FirstOrDefault(p => p is UserTreeItemViewModel) as UserTreeItemViewModel;

                    if (item != null && (item.Entity.State == UserStatusType.AdminLocked || item.Entity.State == UserStatusType.LoginFailedLocked))
                    {
                        LockButtonName = StringExtensions.FindResource("User_UnLockUser");
                    }
                    else
                    {
                        LockButtonName = StringExtensions.FindResource("User_LockUser");
                    }
                }
                else
                {
                    LockButtonName = StringExtensions.FindResource("User_LockUser");
                }
                return isCanWrite;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                LockButtonName = StringExtensions.FindResource("User_LockUser");
                return false;
            }
        }

        /// <summary>
        /// 锁定或解锁用户
        /// </summary>
        /// <param name="userItem"></param>
        private void LockUserCommon(UserTreeItemViewModel userItem)
        {
            //设置用户状态
            UserEntity userEntity = userItem.Entity;
            // Keeps the original state so it can be restored if the server call fails.
            UserStatusType usertypeTemp = userEntity.State;
            try
            {
                bool isConfirmOption = false;
                // Active users can be locked to AdminLocked, and locked users of either kind can
                // be unlocked to Activate. Any other state, or a declined confirmation, returns
                // without calling the server.
                if (userEntity.State == UserStatusType.Activate)
                {
                    if (MessageBoxDialog.AskConfirmOrCancelQuestion(StringExtensions.FindResource("User_IsLockUser"), StringExtensions.FindResource("Hint")))
                    {
                        userEntity.State = UserStatusType.AdminLocked;
                        isConfirmOption = true;
                    }
                }
                else if (userEntity.State == UserStatusType.LoginFailedLocked || userEntity.State == UserStatusType.AdminLocked)
                {
                    if (MessageBoxDialog.AskConfirmOrCancelQuestion(StringExtensions.FindResource("User_IsUnLockUser"), StringExtensions.FindResource("Hint")))
                    {
                        userEntity.State = UserStatusType.Activate;
                        isConfirmOption = true;
                    }

                }
                if (!isConfirmOption) return;
                _userManageBusiness.LockUser(userEntity);
                // The tree item's UserState changes only after the server accepts the new state.
                userItem.UserState = userEntity.State;
            }
            catch (IVSException ex)
            {
                // Restores the entity's state after a server error. Other exception types are not
                // caught here.
                userEntity.State = usertypeTemp;
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        /// <summary>
        /// 重置密码
        /// </summary>
        private void ResetPassword()
        {
            var item = SelectedItems.FirstOrDefault(p => p is UserTreeItemViewModel) as UserTreeItemViewModel;
            if (item == null) return;

            ResetPasswordCommon(item.Entity);
        }

        private bool CanResetPassword(object obj)
        {
            try
            {
                if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;

                // Requires the server switch, exactly one selected user, and that user being a
                // GeneralUser.
                bool isCanWrite = this.CanResetPWD && this.SelectedItems.Any() && this.SelectedItems.OfType<UserTreeItemViewModel>().Count() == 1;

                if (isCanWrite)
                {
                    var item = this.SelectedItems.FirstOrDefault(p => p is UserTreeItemViewModel) as UserTreeItemViewModel;
                    if (item != null && item.Entity.UserType == UserType.GeneralUser)
                        return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="userEntity"></param>
        private void ResetPasswordCommon(UserEntity userEntity)
        {
            //弹出提示角色密码规则信息窗口
            string roleTips = roleBusiness.GetRoleTips(userEntity, false);
            // The role tips are fetched before the try block, so an exception while fetching them
            // reaches the command caller.
            WinPasswdReset passwordDialog = new WinPasswdReset(roleTips);
            try
            {
                if (passwordDialog.ShowDialog() == true)
                {
                    ResetPasswordViewModel model = passwordDialog.DataContext as ResetPasswordViewModel;
                    // Sends ConfirmPassword from the dialog's view model. Nothing is sent if the
                    // dialog is cancelled or its DataContext is of another type.
                    if (model != null) _userManageBusiness.ResetPassword(userEntity.Domain.DomainCode, userEntity.UserId, model.ConfirmPassword);
                }
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            // Refuses the whole delete if any selected group still holds a user at any depth.
            if (SelectedItems.Any(item => item is UserGroupTreeItemViewModel && IfHasUser(item)))
            {
                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("User_DeleteUserFirst"), StringExtensions.FindResource("Hint"));
                return;
            }
            if (!MessageBoxDialog.AskConfirmOrCancelQuestion(StringExtensions.FindResource("User_IsConfirmDelete"), StringExtensions.FindResource("Hint"))) return;

            //右击需要删除的数据有时候会出现已经做父级删除挂接已经删除的item项，问题追踪获取字节点的时候已经为空
            List<TreeItemBase> deleteList = SelectedItems.Where(item => item.Parent != null && (item.Parent.IsChecked != true || item.Parent is DomainTreeItem)).ToList();

            // deleteList keeps only selected nodes whose parent is unchecked or is a domain, and
            // drops nodes without a parent. For example, a checked group G under a domain with a
            // checked empty subgroup S gives just [G], and S goes with G's removal from the tree.
            // An empty list returns without doing anything.
            if (deleteList.Count <= 0) { return; }

            Task.Factory.StartNew(() =>
            {
                try
                {
                    if (this.ShowAdnoreLayout != null)
                        this.ShowAdnoreLayout();
                    this.IsTreeItemsChanging = true;
                    Application.Current.Dispatcher.CheckAndInvoke(new Action(CommandManager.InvalidateRequerySuggested));


                    // Deletes items one at a time. A not-exist code still removes the item from
                    // the tree and the loop continues. Any other IVSException is shown and stops
                    // the loop, and any other exception is logged and stops it; items already
                    // deleted stay deleted.
                    foreach (TreeItemBase item in deleteList)
                    {
                        try
                        {
                            DeleteCommon(item);
                        }
                        catch (IVSException ex)
                        {
                            int ResultCode = int.Parse(ex.ResultCode);
                            //防止服务器已经删除在本地处理
                            if (ResultCode == UserNotExist || ResultCode == UserGroupNotExist)
                            {
                                this.TreeViewModel.StartTreeDataUpdate(() =>
                                    {
                                        item.Parent.Children.Remove(item);
                                        item.Parent = null;
                                        RemoveItem(item);
                                    });
                            }
                            else
                            {
                                MessageBoxDialog.ShowIVSException(ex);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogService.Error(ex);
                            break;
                        }
                    }

                    // Cleared after the loop whether it finished or stopped early.
                    this.IsTreeItemsChanging = false;
                    Application.Current.Dispatcher.CheckAndInvoke(new Action(CommandManager.InvalidateRequerySuggested));

                    if (this.UnShowAdnoreLayout != null)
                        this.UnShowAdnoreLayout();
                }
                catch (Exception ex)
                {
                    LogService.Error(ex);
                }
            });
        }

        /// <summary>
        ///删除可以使用
        ///选中节点并且属于同一个域
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanDelete(object obj)
        {
            try
            {
                if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;
                // Needs at least one non-domain node selected. A domain node may be in the
                // selection as long as every node shares one domain code.
                return this.SelectedItems.Any(p => !(p.ItemType == TreeItemType.Domain)) && IsSingleDomain();
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return false;
            }
        }


        /// <summary>
        /// 搜索
        /// </summary>
        private void Search(FrameworkElement obj)
        {
            // Returns early while any bound input fails validation.
            if (this.IValidateView.GetValidationErrors(false))
            {
                return;
            }

            TreeListControl treeList = obj as TreeListControl;
            if (treeList != null)
            {
                if (treeList.View.HasValidationError)
                {
                    treeList.View.CancelRowEdit();//取消行编辑
                }
            }
            LoadingUtils.ShowLoadingAdornerManual(obj);
            //添加状态选中是态
            if (this.IValidateView.GetValidationErrors(false))
            {
                return;
            }

            // IsLoading is set and the tree is cleared on the calling thread before the background
            // load, in the same order RefreshData uses. CanSearch is what keeps a search from
            // overlapping a running load.
            this.TreeViewModel.IsLoading = true;
            //开始做树形数据操作
            this.TreeViewModel.ClearData();

            //获取开始查询条件
            queryCondition = new QueryCondition
            {
                QueryFieldList = new List<QueryField>()
                {
                    new QueryField
                    {
                        Field="Status",//暂时定位状态
                        QueryType=QueryType.Exact,
                        Value=((int)this.SelectedUserStatus.Value).ToString()
                    }
                }
            };

            // HasCondition is true when the status is not All or when either text filter is
            // present. For example, status All with both name fields empty leaves it false.
            HasCondition = this.SelectedUserStatus.Value == UserSearchType.All ? false : true;
            //增加登录名查询条件
            if (!string.IsNullOrEmpty(this.SearchCondition))
            {
                queryCondition.QueryFieldList.Add(new QueryField
                {
                    Field = "LoginName",
                    QueryType = QueryType.Fuzzy,
                    Value = this.SearchCondition
                });
                HasCondition = true;
            }

            //增加姓名查询条件
            if (!string.IsNullOrEmpty(this.SearchRealName))
            {
                queryCondition.QueryFieldList.Add(new QueryField
                {
                    Field = "UserName",
                    QueryType = QueryType.Fuzzy,
                    Value = this.SearchRealName
                });
                HasCondition = true;
            }
            //做分批加载，ui假死
            Task.Factory.StartNew(() => this.TreeViewModel.LoadListData(queryCondition, true, obj));
            // The filters are remembered after the load is queued. RefreshData reads them only
            // while IsSearch is true.
            searchUserName = this.SearchCondition;
            searchUserRealName = this.SearchRealName;
            searchState = this.SelectedUserStatus;

            this.IsSearch = true;

        }

        /// <summary>
        /// 声明是否含有查询条件
        /// </summary>
        public bool HasCondition { get; set; }

        /// <summary>
        /// Adds each user to UserItemList and attaches it under the group with the matching ID in
        /// GroupItemList, so the groups must be loaded first. A user whose group is not found is
        /// logged and stays in UserItemList without a parent.
        /// </summary>
        private void LoadUserItem(List<UserEntity> userEntities)
        {
            foreach (var userEntity in userEntities)
            {
                UserTreeItemViewModel userTreeItem = new UserTreeItemViewModel(userEntity);

                this.TreeViewModel.UserItemList.Add(userTreeItem);

                UserGroupTreeItemViewModel groupTreeItem = this.TreeViewModel.GroupItemList.FirstOrDefault(p => p.Entity.GroupId == userEntity.UserGroupId);
                if (groupTreeItem != null)
                {
                    groupTreeItem.Children.Add(userTreeItem);
                    userTreeItem.Parent = groupTreeItem;
                }
                else
                {
                    LogService.Error(userEntity.UserGroupId + "is not exist!");

                }
            }
        }

        /// <summary>
        /// 搜索命令是否可用
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanSearch(object obj)
        {

            if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;

            return true;
        }

        /// <summary>
        /// 左边树形结构移动节点
        /// </summary>
        /// <param name="pMoveList"></param>
        /// <param name="pTargetGroupID"></param>
        public void Move(List<TreeItemBase> pMoveList, string pTargetGroupID)
        {
            // Splits the moved nodes into users and groups. Groups are moved in one server call.
            // Each user is then fetched again with ViewDetail, given the target group ID and saved
            // with ModifyUser. The tree is not changed here, and exceptions go to the caller.
            List<UserEntity> userEntityList = new List<UserEntity>();
            List<UserGroupEntity> userGroupEntityList = new List<UserGroupEntity>();

            userEntityList.AddRange(pMoveList.OfType<UserTreeItemViewModel>().Select(u => u.Entity));
            userGroupEntityList.AddRange(pMoveList.OfType<UserGroupTreeItemViewModel>().Select(g => g.Entity));

            if (userGroupEntityList.Count > 0)
            {
                _userManageBusiness.MoveGroup(userGroupEntityList, pTargetGroupID);
            }

            if (userEntityList.Count > 0)
            {
                foreach (UserEntity userEntity in userEntityList)
                {
                    // The tree's own entity gets the new group ID, and so does the freshly fetched
                    // copy that is saved.
                    userEntity.UserGroupId = pTargetGroupID;
                    UserEntity userEntityTemp = _userManageBusiness.ViewDetail(userEntity);
                    userEntityTemp.UserGroupId = pTargetGroupID;
                    _userManageBusiness.ModifyUser(userEntityTemp);
                }
            }
        }

        /// <summary>
        /// 开始读取数据
        /// </summary>
        internal void LoadInfo()
        {
            // Initial load, skipped while a load is running. It filters on the literal status "1"
            // rather than SearchUserStatus[0], does not call ClearData or show an adorner, and
            // passes null as the element.
            if (!this.TreeViewModel.IsLoading)
            {
                this.TreeViewModel.IsLoading = true;
                queryCondition = new QueryCondition
                {
                    QueryFieldList = new List<QueryField>
                    {
                          new QueryField
                        {
                            Field="Status",//暂时定位状态
                            QueryType=QueryType.Exact,
                            Value="1"
                        }
                    }
                };

                Task.Factory.StartNew(() => this.TreeViewModel.LoadListData(queryCondition, true, null));
            }
        }


        /// <summary>
        /// 获取用户操作权限
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<RoleOperationCode> GetUserOperationCode(string userId)
        {
            LogService.Debug("Start   GetUserOperationCode");

            try
            {
                // Returns null when the role is not found or any exception occurs. Otherwise it
                // returns one code for each '1' in the role's OpInfo string.
                UserRoleBusiness business = new UserRoleBusiness();
                RoleEntity roleEntity = business.GetRoleInfoByUserID(userId, string.Empty);
                if (roleEntity == null)
                {
                    return null;
                }
                List<RoleOperationCode> _roleOperationCode = new List<RoleOperationCode>();

                // Index i maps to enum value i + 1, so a '1' at index 0 gives code 1 and a '1' at
                // index 4 gives code 5. Only the first 52 characters are read. A shorter string
                // throws, and the generic catch turns that into a null result.
                for (int i = 0; i < 52; i++)
                {
                    if (roleEntity.RoleOpInfo.OpInfo[i] == '1')
                    {
                        RoleOperationCode o = (RoleOperationCode)(long)(i + 1);
                        _roleOperationCode.Add(o);
                    }
                }
                return _roleOperationCode;
            }
            catch (IVSException ex)
            {
                // Errors here go to ICSharpCode's LoggingService rather than LogService. The
                // closing debug line is written only on the failure path.
                ICSharpCode.Core.LoggingService.Error(ex.Message + ex.ResultCode);
            }
            catch (Exception ex)
            {
                ICSharpCode.Core.LoggingService.Error(ex.Message);
            }
            LogService.Debug("End   GetUserOperationCode, null");
            return null;
        }


        /// <summary>
        /// 修改告警订阅信息
        /// </summary>
        private void EditAlarmSubscribe()
        {
            var item = SelectedItems.FirstOrDefault(p => p is UserTreeItemViewModel) as UserTreeItemViewModel;
            if (item == null) return;

            try
            {
                UserEntity _user = item.Entity;
                // The user's operation codes, which may be null, go into the dialog together with
                // this view model's business object and the user entity.
                List<RoleOperationCode> _userOperationCode = GetUserOperationCode(_user.UserId);
                WinAlarmSubscribeModify modifyWindow = new WinAlarmSubscribeModify(_user.UserId, _user.Domain.DomainCode, _userOperationCode)
                                                            {
                                                                UserBusiness = _userManageBusiness,
                                                                User = _user
                                                            };
                modifyWindow.ShowDialog();
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }

        /// <summary>
        /// 修改告警订阅菜单是否可操作
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        private bool CanEditAlarmSubscribe(object o)
        {
            try
            {
                if (TreeViewModel.IsLoading || IsTreeItemsChanging) return false;

                // Needs exactly one user among the selected items, whatever groups are also
                // selected.
                List<UserTreeItemViewModel> list = this.SelectedItems.OfType<UserTreeItemViewModel>().ToList();
                return list.Count == 1;
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                return false;
            }
        }
    }
}
