/*
 * Builds a WPF tree of domains, user groups and users from data fetched through
 * UserManageBusiness. LoadListData reloads the local domain list and fills the first domain,
 * recursing into sub-domains when the login user has permission. LoadDomainDataAndAddUser loads
 * one domain's groups without users, then attaches the users given earlier to SetUserList. Every
 * group and user item created is also kept in the flat lists _groupItemList and _userItemList,
 * which SelectedItems, AddUserToRoot and RefreshAddedUser search. SetUserList must run before
 * AddUserToRoot or RefreshAddedUser, because both read preUserList.
 */
namespace JALLATIX.CU.User.ViewModel
{
    using JALLATIX.CU.Common.Utils;
    using JALLATIX.CU.Common.ViewModel;
    using JALLATIX.CU.Entity.DTO;
    using JALLATIX.CU.Entity.Enums;
    using JALLATIX.CU.Entity.Enums.User;
    using JALLATIX.CU.UserBusiness;
    using JALLATIX.EIVS.CoreService;
    using JALLATIX.EIVS.CoreService.Exceptions;
    using JALLATIX.EIVS.CoreService.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Threading;
    using Utils = JALLATIX.CU.Common.Utils;
    using UI = JALLATIX.CU.Common.UI;

    public class UserTreeViewModel : DomainTreeViewModel
    {
        /// <summary>
        /// Flat index of group items: top-level groups from both building paths and every nested
        /// group from the keep-empty path. AddUserToRoot searches it by domain code and group id,
        /// and ClearData empties it.
        /// </summary>
        protected readonly List<UserGroupTreeItemViewModel> _groupItemList = new List<UserGroupTreeItemViewModel>();
        /// <summary>
        /// Users passed to SetUserList; AddUserToRoot attaches them, and RefreshAddedUser uses them
        /// to find the previously attached items before replacing them.
        /// </summary>
        private List<UserEntity> preUserList;
        private readonly UserRoleBusiness _roleBusiness = new UserRoleBusiness();
        /// <summary>
        /// Flat index of every user item created on any path, including users inside nested groups;
        /// ExpandSearchedItems and SelectedItems iterate it.
        /// </summary>
        protected readonly List<UserTreeItemViewModel> _userItemList = new List<UserTreeItemViewModel>();
        private readonly UserManageBusiness _userManageBusiness = new UserManageBusiness();
        /// <summary>
        /// LoadListData calls these to show and hide a layout overlay, only when it is given no
        /// FrameworkElement.
        /// </summary>
        public Action ShowAdnoreLayout;
        public Action UnShowAdnoreLayout;
        /// <summary>
        /// LoadListData raises BeginLoadTreeDataEvent first and EndLoadTreeDataEvent in its finally
        /// block on the UI dispatcher, so End fires even after an early return or an exception.
        /// </summary>
        public Action BeginLoadTreeDataEvent;
        public Action EndLoadTreeDataEvent;

        public UserTreeViewModel()
        {
            this.CheckAction = TreeItemCheckActionType.ThreeType;
        }

        private List<RoleEntity> RoleList { get; set; }
        public List<UserGroupTreeItemViewModel> GroupItemList
        {
            get { return this._groupItemList; }
        }
        public List<UserTreeItemViewModel> UserItemList
        {
            get { return this._userItemList; }
        }

        /// <summary>
        /// 当前选中项
        /// </summary>
        public TreeItemBase TreeViewSelectItem
        {
            get { return this.Get(() => this.TreeViewSelectItem); }
            set
            {
                this.Set(() => this.TreeViewSelectItem, value);
            }
        }

        public IEnumerable<TreeItemBase> SelectedItems
        {
            // IsChecked == true leaves out both unchecked and indeterminate (null) items; Union
            // also drops any item that appears twice.
            get { return this._groupItemList.Where(p => p.IsChecked == true).Cast<TreeItemBase>().Union(this._userItemList.Where(p => p.IsChecked == true)).Union(this._domainList.Where(p => p.IsChecked == true)); }
        }

        public bool IsLoading
        {
            get { return this.Get(() => this.IsLoading); }
            set { this.Set(() => this.IsLoading, value); }
        }

        public DomainTreeItem LoginUserDomain
        {
            get
            {
                // Treats the domain with a null or empty SuperDomain as the login user's domain;
                // returns null if there is none.
                return this._domainList.FirstOrDefault(p => string.IsNullOrEmpty(p.Entity.SuperDomain));
            }
        }

        // 是否显示超级用户
        protected bool IsShowSuper { get; set; }

        /// <summary>
        /// Depth-first: every child group is added sorted by GroupName and expanded recursively,
        /// then the group's direct users are added sorted by UserName. Empty groups are kept,
        /// unlike in the entity-based overload. Cast&lt;UserEntity&gt; throws if Children holds
        /// anything else.
        /// </summary>
        private void CreateGroupItemTree(UserGroupTreeItemViewModel groupItem, bool isNeedInvoke)
        {
            foreach (UserGroupEntity g in groupItem.Entity.ChildrenGroup.OrderBy(g => g.GroupName))
            {
                var item = new UserGroupTreeItemViewModel(g);
                this._groupItemList.Add(item);
                this.StartDataUpdate(() => groupItem.Children.Add(item), isNeedInvoke);
                item.Parent = groupItem;
                this.CreateGroupItemTree(item, isNeedInvoke);
            }
            foreach (var p in groupItem.Entity.Children.OrderBy(p => p.UserName).Cast<UserEntity>())
            {
                var userItem = new UserTreeItemViewModel(p);
                this._userItemList.Add(userItem);
                this.StartDataUpdate(() => groupItem.Children.Add(userItem), isNeedInvoke);
                userItem.Parent = groupItem;
            }
        }

        /// <summary>
        /// An empty domainCode selects the first domain returned. On an empty list, the [0] index
        /// throws, which the general catch logs before showing the User_GetNullDomainList message.
        /// </summary>
        internal void LoadDomainDataAndAddUser(string domainCode)
        {
            try
            {
                List<DomainEntity> domainEntityList = this._userManageBusiness.GetDomainList();
                DomainEntity domainEntity = string.IsNullOrEmpty(domainCode) ? domainEntityList[0] : domainEntityList.FirstOrDefault(p => p.DomainCode == domainCode);
                var domainItem = new DomainTreeItem(domainEntity);
                this.StartDataUpdate(() => this.RootDataSource.Add(domainItem), true);

                var queryCondition = new QueryCondition();
                queryCondition.QueryFieldList.Add(new QueryField()
                {
                    Field = "Status",
                    QueryType = QueryType.Exact,
                    Value = "1",
                });
                // Both loading paths call ClearUserGroupEntitys before building groups again.
                this._userManageBusiness.ClearUserGroupEntitys();
                // Groups only: showEmptyGroup is true, so empty groups stay; sub-domains are
                // skipped; showUser is false, so no users are fetched. The users come from
                // preUserList in the next step.
                this.LoadDomainGroupAndUser(true, domainItem, queryCondition, true, false, false);
                if (this.preUserList != null && this.preUserList.Count > 0)
                {
                    this.AddUserToRoot(domainCode);
                }
            }
            catch (IVSException ivsEx)
            {
                Application.Current.Dispatcher.Invoke(() => Utils.MessageBoxDialog.ShowIVSException(ivsEx));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
                // 加载域集合错误
                Application.Current.Dispatcher.Invoke(() => Utils.MessageBoxDialog.ShowMessage("User_GetNullDomainList".FindResource(), "Hint".FindResource()));
            }
            finally
            {
                // Runs on the calling thread whatever the outcome, unlike the
                // dispatcher-marshalled cleanup in LoadListData.
                this.IsLoading = false;
                Utils.Utils.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// Full reload path. If LoadLocalDomainInfo leaves _domainList empty, it returns early, but
        /// the finally block still hides the overlay and raises EndLoadTreeDataEvent. Exceptions
        /// that are not IVSException are only logged.
        /// </summary>
        internal void LoadListData(QueryCondition queryCondition, bool showEmptyGroup, FrameworkElement obj)
        {
            try
            {
                if (this.BeginLoadTreeDataEvent != null)
                {
                    this.BeginLoadTreeDataEvent();
                }
                if (null == obj)
                {
                    if (this.ShowAdnoreLayout != null)
                    {
                        this.ShowAdnoreLayout();
                    }
                }
                this.LoadLocalDomainInfo(true);
                if (this._domainList.Count == 0)
                {
                    return;
                }
                this._userManageBusiness.ClearUserGroupEntitys();
                // Only the first domain is passed; the others are reached through sub-domain
                // recursion. isNeedInvoke is false here, and showUser keeps its default of true.
                this.LoadDomainGroupAndUser(false, this._domainList[0], queryCondition, showEmptyGroup, true);
            }
            catch (IVSException ex)
            {
                Application.Current.Dispatcher.Invoke(() => Utils.MessageBoxDialog.ShowIVSException(ex));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);

            }
            finally
            {
                // Dispatcher.Invoke blocks until this cleanup has run on the UI thread.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    this.IsLoading = false;
                    if (this.EndLoadTreeDataEvent != null)
                    {
                        this.EndLoadTreeDataEvent();
                    }
                    if (null != obj)
                    {
                        UI.LoadingUtils.ShowLoadingAdornerManual(obj, false);
                    }
                    else if (this.UnShowAdnoreLayout != null)
                    {
                        this.UnShowAdnoreLayout();
                    }
                    Utils.Utils.InvalidateRequerySuggested();
                });
            }
        }

        /// <summary>
        /// ExpandSearchedItems applies this callback to each user item.
        /// </summary>
        public Action<TreeItemBase> ExpandItemAction { get; set; }

        /// <summary>
        /// Fetches groups, and users when showUser is set, for the domain entity, then turns the
        /// entity's Children into tree items. An IVSException is shown asynchronously via
        /// BeginInvoke with the domain name and result code; other errors are logged. In both cases
        /// execution falls through to the sub-domain recursion.
        /// </summary>
        private void LoadDomainGroupAndUser(bool isNeedInvoke, DomainTreeItem domainTreeItem, QueryCondition queryCondition, bool showEmptyGroup, bool loadSubDomain, bool showUser = true)
        {
            try
            {
                this._userManageBusiness.GetGroupList(domainTreeItem.Entity);
                if (showUser)
                {
                    this._userManageBusiness.GetUserList(domainTreeItem.Entity, queryCondition, IsShowSuper);
                }
                // When showEmptyGroup is set, every top-level group is kept with its whole
                // subtree. Otherwise the entity overload drops groups that have no users anywhere
                // below them.
                if (showEmptyGroup)
                {
                    foreach (UserGroupEntity g in domainTreeItem.Entity.Children.OfType<UserGroupEntity>().OrderBy(g => g.GroupName))
                    {
                        var item = new UserGroupTreeItemViewModel(g);
                        this._groupItemList.Add(item);
                        item.Parent = domainTreeItem;
                        this.StartDataUpdate(() => domainTreeItem.Children.Add(item), isNeedInvoke);
                        this.CreateGroupItemTree(item, isNeedInvoke);
                    }
                }
                else
                {
                    foreach (UserGroupEntity g in domainTreeItem.Entity.Children.OfType<UserGroupEntity>().OrderBy(g => g.GroupName))
                    {
                        var item = this.CreateGroupItemTree(g);
                        if (item != null)
                        {
                            this._groupItemList.Add(item);
                            item.Parent = domainTreeItem;
                            this.StartDataUpdate(() => domainTreeItem.Children.Add(item), isNeedInvoke);
                        }

                    }
                }
                // The domain's direct users are appended after its groups, sorted by UserName.
                domainTreeItem.Entity.Children.OfType<UserEntity>().OrderBy(p => p.UserName).Cast<UserEntity>().ForEach(p =>
                {
                    var userItem = new UserTreeItemViewModel(p);
                    this._userItemList.Add(userItem);
                    userItem.Parent = domainTreeItem;
                    this.StartDataUpdate(() => domainTreeItem.Children.Add(userItem), isNeedInvoke);
                });
            }
            catch (IVSException exception)
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => PopMsgUtils.ShowPopErrMsg(string.Format("GetUserInfoFromDomainFail".FindResource(), domainTreeItem.Entity.DomainName, exception.ResultCode))));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
            // Recursion needs loadSubDomain plus either OR_MANAGER_USER among the operation codes
            // or UserGroupID "1". The child DomainTreeItems must already be in Children, because
            // this method adds only group and user items. Nested calls always pass loadSubDomain
            // true and keep showUser at its default.
            if (loadSubDomain && (SingletonObj.LoginUserOperationCode.Contains(RoleOperationCode.OR_MANAGER_USER) || SingletonObj.UserGroupID.Equals("1")))
            {
                foreach (DomainTreeItem item in domainTreeItem.Children.OfType<DomainTreeItem>())
                {
                    this.LoadDomainGroupAndUser(isNeedInvoke, item, queryCondition, showEmptyGroup, true);
                }
            }
        }

        /// <summary>
        /// Returns null when the group has no Children and no descendant group yields an item.
        /// Example: group A with no users whose child B has one user gives an item for A, created
        /// lazily, that holds only B. Nested items go straight into Children because the subtree is
        /// not yet attached. Only the caller adds the returned top-level item to _groupItemList.
        /// </summary>
        private UserGroupTreeItemViewModel CreateGroupItemTree(UserGroupEntity userGroupEntity)
        {
            UserGroupTreeItemViewModel item = null;

            if (userGroupEntity.Children.Count > 0)
            {
                item = new UserGroupTreeItemViewModel(userGroupEntity);
                // Children is enumerated as UserEntity, so any other element throws
                // InvalidCastException; users keep entity order here and are not sorted.
                foreach (UserEntity userEntity in userGroupEntity.Children)
                {
                    var userItem = new UserTreeItemViewModel(userEntity);
                    this._userItemList.Add(userItem);
                    item.Children.Add(userItem);
                    userItem.Parent = item;
                }
            }
            foreach (UserGroupEntity childrenGroup in userGroupEntity.ChildrenGroup)
            {
                var childItem = CreateGroupItemTree(childrenGroup);
                if (childItem != null)
                {
                    if (item == null)
                    {
                        item = new UserGroupTreeItemViewModel(userGroupEntity);
                    }
                    item.Children.Add(childItem);
                    childItem.Parent = item;
                }
            }
            return item;
        }

        /// <summary>
        /// The parent is looked up again for each user until one resolves. It is the user's group
        /// when UserGroupId is set and IsInRoot is false, using SingleOrDefault, which throws on
        /// several matches. Otherwise it is RootDataSource[0]. All later users reuse that parent.
        /// An empty preUserList adds nothing.
        /// </summary>
        internal void AddUserToRoot(string domainCode)
        {
            var userItems = new List<UserTreeItemViewModel>();
            TreeItemBase parentItem = null;
            foreach (UserEntity user in this.preUserList)
            {
                // The role is fetched separately for each user, using its RoleID, the domain code
                // and its UserId.
                user.Role = this._userManageBusiness.GetRole(user.RoleID, domainCode, user.UserId);
                if (parentItem == null)
                {
                    parentItem = (!string.IsNullOrEmpty(user.UserGroupId) && !user.IsInRoot) ? this._groupItemList.SingleOrDefault(p => p.Entity.Domain.DomainCode == domainCode && p.Entity.GroupId == user.UserGroupId) : this.RootDataSource[0];
                }
                var userItem = new UserTreeItemViewModel(user)
                {
                    Parent = parentItem
                };
                userItems.Add(userItem);
            }
            this._userItemList.AddRange(userItems);
            // If no parent ever resolved, the items still enter _userItemList but not the visible
            // tree.
            if (parentItem != null)
            {
                this.StartDataUpdate(() => parentItem.Children.AddRange(userItems, false), true);
            }
        }

        /// <summary>
        /// The visible root is cleared through StartDataUpdate and the flat lists directly;
        /// preUserList is kept.
        /// </summary>
        internal void ClearData()
        {
            this.StartDataUpdate(() => this.RootDataSource.Clear(), true);
            this._domainList.Clear();
            this._groupItemList.Clear();
            this._userItemList.Clear();
        }

        /// <summary>
        /// ToList takes a snapshot, so later changes to the source do not affect the stored list; a
        /// null argument throws ArgumentNullException.
        /// </summary>
        public void SetUserList(IEnumerable<UserEntity> preUserEntities)
        {
            this.preUserList = preUserEntities.ToList();
        }

        internal void RefreshAddedUser(IEnumerable<UserEntity> userEntities, string domainCode)
        {
            // ToList snapshots the matches so that removing them from _userItemList inside the
            // action does not change the sequence being iterated. Contains uses UserEntity
            // equality against the previous batch.
            var oldAddedUsers = _userItemList.Where(p => preUserList.Contains(p.Entity)).ToList();
            this.StartTreeDataUpdate(() => oldAddedUsers.ForEach(p =>
            {
                if (p.Parent != null)
                {
                    p.Parent.Children.Remove(p);
                }
                p.Parent = null;
                _userItemList.Remove(p);
            }));
            // The new batch replaces the old one only after the old items are detached, then
            // AddUserToRoot attaches it.
            preUserList = userEntities.ToList();
            AddUserToRoot(domainCode);

        }

        /// <summary>
        /// Public shortcut that always passes true to StartDataUpdate.
        /// </summary>
        public void StartTreeDataUpdate(Action action)
        {
            this.StartDataUpdate(action, true);
        }

        /// <summary>
        /// Does nothing when no ExpandItemAction is set; otherwise calls it for every user item,
        /// including users inside nested groups.
        /// </summary>
        internal void ExpandSearchedItems()
        {
            if (ExpandItemAction == null)
            {
                return;
            }
            foreach (var item in UserItemList)
            {
                ExpandItemAction(item);
            }
        }
    }
}
