/*
 * Builds a tree of online sessions, grouped by login name under each domain, and lets the user
 * force chosen sessions to sign out. Search and Refurbish clear the tree and both node lists, then
 * run LoadInfo on a background task. LoadInfo loads the local domain and fills the first entry of
 * _domainList through LoadOnLineUserList, which goes down into sub-domains when the current login
 * holds the user-management operation code. onLineUserList and onLineUserDetailList track the
 * login and session nodes, and SelectedItems reads the checked ones from them. SignOut and
 * BarSignOut call the business layer for each session, then detach each signed-out node and any
 * login node left empty. IsLoading stops a second load from starting and turns off the search
 * commands while a load runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.User;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.CU.UserBusiness;
using JALLATIX.EIVS.CoreService;
using System.Windows;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;
using System.Windows.Threading;
using JALLATIX.CU.Common.ViewModel.DeviceTree;

namespace JALLATIX.CU.User.ViewModel
{
    public class UserSignOutViewModel : DomainTreeViewModel
    {
        /// <summary>
        /// All online-user queries and forced sign-outs in this view model go through this one
        /// business object.
        /// </summary>
        private readonly UserManageBusiness _userManageBusiness = new UserManageBusiness();
        /// <summary>
        /// 获取或设置勾选项变化时的回调函数
        /// </summary>
        public Action RaiseVisibileItemCheckedAction { get; set; }
        /// <summary>
        /// CheckItem calls this after pushing the new check state up and down the tree, so the
        /// owner can react to the new selection.
        /// </summary>
        private void RaiseVisibileItemChecked()
        {
            if (RaiseVisibileItemCheckedAction != null)
            {
                RaiseVisibileItemCheckedAction();
            }
        }
        /// <summary>
        /// SignOut sets this true before it starts its task, and the task sets it false once its
        /// loop has finished.
        /// </summary>
        public bool IsShowIVSProgressBar
        {
            get { return Get(() => IsShowIVSProgressBar); }
            set { Set(() => IsShowIVSProgressBar, value); }
        }
        /// <summary>
        /// These three hooks are optional, and each is null-checked before it is invoked.
        /// </summary>
        public Action ShowAdnoreLayout;
        public Action UnShowAdnoreLayout;
        public Action ExpandTreeAllNodes;
        /// <summary>
        /// Holds every session node built by LoadOnLineUserList; each sign-out path removes a node
        /// from here when it removes that node from the tree.
        /// </summary>
        private readonly List<OnLineUserDetailViewModel> onLineUserDetailList = new List<OnLineUserDetailViewModel>();
        /// <summary>
        /// Login-name nodes, one for each distinct LoginName per domain; a root call of
        /// LoadOnLineUserList clears this list, and recursive calls append to it.
        /// </summary>
        private readonly List<OnLineUserViewModel> onLineUserList = new List<OnLineUserViewModel>();

        public UserSignOutViewModel()
        {
            // Each command's CanXxx predicate is evaluated again when InvalidateRequerySuggested
            // runs, for example at the end of a load.
            CheckAction = TreeItemCheckActionType.SingleSelect;
            ResetSearchCommand = new DelegateCommand(ResetSearch, CanResetSearch);
            SearchCommand = new DelegateCommand(Search, CanSearch);
            RefurbishCommand = new DelegateCommand(Refurbish, CanRefurbish);
            SignOutCommand = new DelegateCommand(SignOut, CanSignOut);
            BarSignOutCommand = new DelegateCommand(BarSignOut, CanBarSignOut);
            CheckItemCommand = new DelegateCommand<TreeItemBase>(CheckItem);
        }
        public ICommand CheckItemCommand { get; set; }
        /// <summary>
        /// 搜索预置
        /// </summary>
        public ICommand ResetSearchCommand { get; set; }
        /// <summary>
        /// 搜索
        /// </summary>
        public ICommand SearchCommand { get; set; }
        /// <summary>
        /// 刷新
        /// </summary>
        public ICommand RefurbishCommand { get; set; }
        /// <summary>
        /// 强制选中用户退出
        /// </summary>
        public ICommand SignOutCommand { get; set; }
        /// <summary>
        /// 强制退出
        /// </summary>
        public ICommand BarSignOutCommand { get; set; }
        /// <summary>
        /// Record the last search that ran, so Refurbish repeats it rather than using whatever text
        /// is typed in the box now; ResetSearch clears both.
        /// </summary>
        private bool IsSearch { get; set; }
        private string SearchedName { get; set; }
        /// <summary>
        /// 当前选择的树节点
        /// </summary>
        public TreeItemBase TreeViewSelectItem
        {
            get { return Get(() => TreeViewSelectItem); }
            set { Set(() => TreeViewSelectItem, value); }
        }
        string searchLoginName;
        /// <summary>
        /// Search returns early when validation reports errors, so a name that fails this pattern
        /// never reaches LoadInfo.
        /// </summary>
        [RegexpValidation(@"^[-_0-9a-zA-Z]{{PARAM=0},{PARAM=1}}$", "VALIDATE_DIGIT_LETTER", "0,20", false)]
        public string SearchLoginName
        {
            get { return searchLoginName; }
            set
            {
                searchLoginName = value;
                NotifyPropertyChanged(() => SearchLoginName);
            }
        }
        /// <summary>
        /// This is a plain property with no change notification; command buttons refresh from it
        /// only through the InvalidateRequerySuggested call at the end of LoadInfo.
        /// </summary>
        public bool IsLoading { get; set; }
        /// <summary>
        /// 选中的项
        /// </summary>
        public IEnumerable<TreeItemBase> SelectedItems
        {
            get
            {
                // Only IsChecked == true counts, so nodes whose state is false or null
                // (indeterminate) are left out; Union then drops any node that appears more than
                // once.
                IEnumerable<OnLineUserViewModel> user = from p in onLineUserList
                                                        where p.IsChecked == true
                                                        select p;
                IEnumerable<OnLineUserDetailViewModel> userDetail =
                    from p in onLineUserDetailList
                    where p.IsChecked == true
                    select p;
                return user.Cast<TreeItemBase>().Union(userDetail);
            }
        }

        #region 事件处理
        public void StartTreeDataUpdate(Action action)
        {
            StartDataUpdate(action);
        }
        private void CheckItem(TreeItemBase treeItemBase)
        {
            // A null (indeterminate) state counts as unchecked, so clicking such a node clears its
            // children rather than checking them.
            bool setChildCheckState = treeItemBase.IsChecked == true;
            DeviceTreeViewModelBase.SetChildrenCheck(treeItemBase, setChildCheckState);
            DeviceTreeViewModelBase.SetParentCheck(treeItemBase, setChildCheckState);
            RaiseVisibileItemChecked();
        }
        /// <summary>
        /// Acts on the highlighted node, not on the check boxes: one session, every session of one
        /// login node, or every session below any other node such as a domain.
        /// </summary>
        private void BarSignOut()
        {
            try
            {
                if (TreeViewSelectItem is OnLineUserDetailViewModel)
                {
                    OnLineUserEntity userEntity = (TreeViewSelectItem as OnLineUserDetailViewModel).Entity;
                    // If this call throws, the outer catch shows the error and the tree is left
                    // unchanged.
                    _userManageBusiness.SignOutUser(userEntity.ID, userEntity.Domain.DomainCode);
                    // Looks the node up by session ID in the tracked list, and the removal is
                    // skipped if no node is found.
                    OnLineUserDetailViewModel userDetailViewModel = onLineUserDetailList.SingleOrDefault(p => p.Entity.ID == userEntity.ID);
                    if (userDetailViewModel != null)
                    {
                        TreeItemBase userItemViewModel = userDetailViewModel.Parent;
                        OnLineUserDetailViewModel userDetailModel = userDetailViewModel;
                        if (userItemViewModel != null)
                        {
                            userItemViewModel.Children.Remove(userDetailModel);
                            userDetailModel.Parent = null;
                            onLineUserDetailList.Remove(userDetailModel);
                        }
                        // A login node with no sessions left is detached from its domain, so empty
                        // logins never remain in the tree.
                        if (userItemViewModel != null && !userItemViewModel.Children.Any())
                        {
                            TreeItemBase userParentItemViewModel = userItemViewModel.Parent;
                            userItemViewModel.Parent = null;
                            userParentItemViewModel.Children.Remove(userItemViewModel);
                        }
                    }
                }
                else if (TreeViewSelectItem is OnLineUserViewModel)
                {
                    // Each session failure is reported and the loop carries on. Signed-out sessions
                    // are removed, and the login node once it has none left.
                    List<OnLineUserDetailViewModel> signedOutList = new List<OnLineUserDetailViewModel>();
                    // Sign-outs are gathered into signedOutList first, because removing items from
                    // Children during this foreach would break the enumeration.
                    foreach (TreeItemBase item in TreeViewSelectItem.Children)
                    {
                        OnLineUserDetailViewModel userDetailModel = (OnLineUserDetailViewModel)item;
                        try
                        {
                            _userManageBusiness.SignOutUser(userDetailModel.Entity.ID, userDetailModel.Entity.Domain.DomainCode);
                            signedOutList.Add(userDetailModel);
                        }
                        catch (IVSException ex)
                        {
                            MessageBoxDialog.ShowIVSException(ex);
                        }
                    }
                    foreach (OnLineUserDetailViewModel userDetailModel in signedOutList)
                    {
                        TreeViewSelectItem.Children.Remove(userDetailModel);
                        userDetailModel.Parent = null;
                        onLineUserDetailList.Remove(userDetailModel);
                    }
                    // The login node leaves its domain only when every session was signed out; if
                    // one call failed, the node stays with that session.
                    if (!TreeViewSelectItem.Children.Any())
                    {
                        TreeItemBase userItemViewModel = TreeViewSelectItem.Parent;
                        userItemViewModel.Children.Remove(TreeViewSelectItem);
                    }
                }
                else
                {
                    // Walks the whole session list and uses IsChidren to find the sessions
                    // anywhere below the highlighted node.
                    List<OnLineUserDetailViewModel> signedOutList = new List<OnLineUserDetailViewModel>();
                    foreach (OnLineUserDetailViewModel user in onLineUserDetailList)
                    {
                        // The list is only read in this loop, not changed, so it can be enumerated
                        // safely. The signed-out nodes are removed from the tree and from
                        // onLineUserDetailList after the loop.
                        if (IsChidren(user, TreeViewSelectItem))
                        {
                            try
                            {
                                _userManageBusiness.SignOutUser(user.Entity.ID, user.Entity.Domain.DomainCode);
                                signedOutList.Add(user);
                            }
                            catch (IVSException ex)
                            {
                                MessageBoxDialog.ShowIVSException(ex);
                            }
                        }
                    }
                    foreach (OnLineUserDetailViewModel userDetailModel in signedOutList)
                    {
                        TreeItemBase userItemViewModel = userDetailModel.Parent;
                        userItemViewModel.Children.Remove(userDetailModel);
                        userDetailModel.Parent = null;
                        onLineUserDetailList.Remove(userDetailModel);
                        // The login node is removed only when it is both empty and still attached
                        // to a parent.
                        if (!userItemViewModel.Children.Any() && userItemViewModel.Parent != null)
                        {
                            TreeItemBase userParentItemViewModel = userItemViewModel.Parent;
                            userItemViewModel.Parent = null;
                            userParentItemViewModel.Children.Remove(userItemViewModel);
                        }
                    }
                }
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }
        /// <summary>
        /// Walks up the Parent chain and returns true when root is found as an ancestor. A node is
        /// not its own descendant. Example: for session → login → domain D, IsChidren(session, D)
        /// first compares login with D, then calls itself on login, whose parent is D, and returns
        /// true.
        /// </summary>
        private bool IsChidren(TreeItemBase child, TreeItemBase root)
        {
            if (child.Parent == null)
            {
                return false;
            }
            if (child.Parent == root)
            {
                return true;
            }
            else
            {
                return IsChidren(child.Parent, root);
            }
        }
        private bool CanBarSignOut(object o)
        {
            return TreeViewSelectItem != null;
        }
        /// <summary>
        /// Only clears the search state; the tree keeps its contents until the next Search or
        /// Refurbish.
        /// </summary>
        private void ResetSearch()
        {
            SearchLoginName = String.Empty;
            IsSearch = false;
            SearchedName = String.Empty;
        }
        private bool CanResetSearch(object o)
        {
            return true;
        }
        private void Search()
        {
            if (IValidateView.GetValidationErrors(false))
            {
                return;
            }
            // The tree, both node lists and the domain list are all cleared before the reload, so
            // LoadInfo always starts from empty collections.
            StartTreeDataUpdate(() => RootDataSource.Clear());
            onLineUserList.Clear();
            onLineUserDetailList.Clear();
            _domainList.Clear();
            // LoadInfo runs on a worker thread, and the tree is expanded only after the load
            // returns.
            Task.Factory.StartNew(() =>
            {
                 LoadInfo(SearchLoginName);
                 if (ExpandTreeAllNodes != null) ExpandTreeAllNodes();
            });
            // Set as soon as the task starts, not when it ends, so a Refurbish during the load
            // already sees this name.
            IsSearch = true;
            SearchedName = SearchLoginName;
        }
        private bool CanSearch(object o)
        {
            return !IsLoading;
        }
        private void Refurbish()
        {
            StartTreeDataUpdate(() => RootDataSource.Clear());
            onLineUserList.Clear();
            onLineUserDetailList.Clear();
            _domainList.Clear();
            Task.Factory.StartNew(() =>
            {
                 // An empty name loads every user's sessions, as LoadInfo's summary states; after
                 // ResetSearch, Refurbish does this.
                 LoadInfo(IsSearch ? SearchedName : String.Empty);
                 if (ExpandTreeAllNodes != null) ExpandTreeAllNodes();
            });
        }
        private bool CanRefurbish(object o)
        {
            return !IsLoading;
        }

        /// <summary>
        /// 强制用户退出
        /// </summary>
        private void SignOut()
        {
            // This flag is turned off only at the end of the task, or in the catch below.
            IsShowIVSProgressBar = true;

            try
            {
                Task.Factory.StartNew(() =>
                     {
                         List<OnLineUserDetailViewModel> selectItems = new List<OnLineUserDetailViewModel>();
                         // OfType keeps only session nodes, so a checked login node signs out only
                         // the sessions that CheckItem checked beneath it.
                         selectItems = SelectedItems.OfType<OnLineUserDetailViewModel>().ToList();
                         foreach (OnLineUserDetailViewModel item in selectItems)
                         {
                             string onLineID = item.Entity.ID;
                             try
                             {
                                 // A session whose call fails is reported and skipped with
                                 // continue, so its node stays in the tree and in the list.
                                 _userManageBusiness.SignOutUser(onLineID, item.Entity.Domain.DomainCode);
                             }
                             catch (IVSException ex)
                             {
                                 MessageBoxDialog.ShowIVSException(ex);
                                 continue;
                             }

                             // The node is looked up on the worker thread, and the tree change is
                             // then marshalled to the UI thread.
                             OnLineUserDetailViewModel onLineUserDetailViewModel =
                                 onLineUserDetailList.SingleOrDefault(p => p.Entity.ID == onLineID);
                             System.Windows.Application.Current.Dispatcher.CheckAndInvoke(() =>
                                 {
                                     if (onLineUserDetailViewModel != null)
                                     {
                                         TreeItemBase userItemViewModel = onLineUserDetailViewModel.Parent;
                                         OnLineUserDetailViewModel userDetailModel = onLineUserDetailViewModel;
                                         if (userItemViewModel != null)
                                         {
                                             userItemViewModel.Children.Remove(userDetailModel);
                                             userDetailModel.Parent = null;
                                             onLineUserDetailList.Remove(userDetailModel);

                                             // After a login loses its last session, the empty
                                             // login node is detached from its domain.
                                             if (!userItemViewModel.Children.Any())
                                             {
                                                 TreeItemBase userParentItemViewModel = userItemViewModel.Parent;
                                                 userItemViewModel.Parent = null;
                                                 userParentItemViewModel.Children.Remove(userItemViewModel);
                                             }
                                         }

                                     }
                                 });

                         }
                         IsShowIVSProgressBar = false;
                     });
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                IsShowIVSProgressBar = false;
            }
        }
        private bool CanSignOut(object o)
        {
            return SelectedItems.Any();
        }
        /// <summary>
        /// Adds each session to the tracked list, and attaches it only when a login node with the
        /// same LoginName already exists. A session with no match is tracked but never shown in the
        /// tree.
        /// </summary>
        private void LoadOnLineUserDetail(List<OnLineUserEntity> pOnLineUserList)
        {
            foreach (OnLineUserEntity user in pOnLineUserList)
            {
                OnLineUserDetailViewModel itemViewModel = new OnLineUserDetailViewModel(user);
                onLineUserDetailList.Add(itemViewModel);
                OnLineUserViewModel loginUserNodeView = onLineUserList.FirstOrDefault(p => p.Entity.LoginName == user.LoginName);
                if (loginUserNodeView != null)
                {
                    loginUserNodeView.Children.Add(itemViewModel);
                    itemViewModel.Parent = loginUserNodeView;
                }
            }
        }

        /// <summary>
        /// 搜索指定用户上线记录（pUserName 为空时，加载所有用户上线记录）
        /// </summary>
        /// <param name="pUserName">指定用户名称</param>
        public void LoadInfo(string pUserName)
        {
            // Returns at once when a load is already running, so overlapping Search or Refurbish
            // tasks do not fill the tree twice.
            if (IsLoading)
                return;
            IsLoading = true;

            try
            {
                if (ShowAdnoreLayout != null) { ShowAdnoreLayout(); }
                LoadLocalDomainInfo(true);
                // If no domain was loaded, return here; the finally block still clears IsLoading
                // and hides the layout.
                if (_domainList.Count == 0)
                {
                    return;
                }
                // Only the first domain is loaded with root true. Its sub-domains are reached by
                // the recursion inside LoadOnLineUserList.
                LoadOnLineUserList(_domainList[0], pUserName, true);
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            finally
            {
                // LoadInfo runs on a worker thread, so the flag reset and the requery run on the
                // UI thread, where the commands can turn back on.
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    IsLoading = false;
                    if (UnShowAdnoreLayout != null) { UnShowAdnoreLayout(); }
                    Utils.InvalidateRequerySuggested();
                });
            }
        }

        /// <summary>
        /// 加载域数据
        /// </summary>
        /// <param name="domainItem">域</param>
        /// <param name="pSearchLoginName">用户名</param>
        private void LoadOnLineUserList(DomainTreeItem domainItem,string pSearchLoginName, bool root = false)
        {
            try
            {
                if (root) onLineUserList.Clear();
                List<OnLineUserEntity> OnLineUserList = _userManageBusiness.GetOnLineUserList(domainItem.Entity, pSearchLoginName);
                // Groups the sessions by login name. Example: sessions named a, a and b give two
                // login nodes, a with two children and b with one; each login node's entity
                // carries only LoginName.
                var onLine = OnLineUserList.GroupBy(item => item.LoginName);
                foreach (var user in onLine)
                {
                    OnLineUserEntity userEntity = new OnLineUserEntity
                        {
                            LoginName = user.Key,
                        };
                    OnLineUserViewModel loginUserItemViewModel = new OnLineUserViewModel(userEntity);
                    onLineUserList.Add(loginUserItemViewModel);
                    loginUserItemViewModel.Parent = domainItem;

                    foreach (OnLineUserEntity item in user)
                    {
                        OnLineUserDetailViewModel itemViewModel = new OnLineUserDetailViewModel(item);
                        itemViewModel.Parent = loginUserItemViewModel;
                        loginUserItemViewModel.Children.Add(itemViewModel);
                        onLineUserDetailList.Add(itemViewModel);
                    }
                    // Each login node gets all its session children before StartDataUpdate adds it
                    // to the domain's Children.
                    StartDataUpdate(() =>
                    domainItem.Children.Add(loginUserItemViewModel),true);
                }

                // Only logins that hold the user-management operation code go down into
                // sub-domains; OfType skips the login nodes that were just added to Children.
                if (SingletonObj.LoginUserOperationCode.Contains(RoleOperationCode.OR_MANAGER_USER))
                {
                    foreach (DomainTreeItem subDomainItem in domainItem.Children.OfType<DomainTreeItem>())
                    {
                        LoadOnLineUserList(subDomainItem, pSearchLoginName);
                    }
                }
            }
            catch (IVSException ex)
            {
                // For this result code the message names the failing domain; for any other code,
                // the code itself is used as the resource key. Each recursive call has its own
                // catch, so one failing sub-domain does not stop its siblings from loading.
                if ("109100019" == ex.ResultCode)
                {
                    PopMsgUtils.ShowPopErrMsg(string.Format("GetUserInfoFromDomainFail".FindResource(),
                        domainItem.Entity.DomainName, ex.ResultCode));
                }
                else
                {
                    PopMsgUtils.ShowPopErrMsg(ex.ResultCode.FindResource());
                }
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            finally
            {
                // Runs after each domain, success or failure, so command states are checked again
                // once every level is loaded.
                Utils.InvalidateRequerySuggested();
            }
        }
        #endregion
    }
}
