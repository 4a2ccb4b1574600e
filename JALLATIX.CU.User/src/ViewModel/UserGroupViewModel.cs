/*
 * Lets the user arrange user groups and newly created accounts in a domain tree as one page of a
 * wizard. It wraps a UserTreeViewModel, re-raises that tree's data-update events, and exposes
 * create, rename and delete commands. Whether those commands are enabled depends on the selected
 * tree item and how deeply it is nested. A new group is created on the server at once, and its
 * name is then edited through StartEdit and saved in CommitEdit. Moved groups go to the server
 * immediately, while moved accounts are kept in _movedUsers until LeaveCurrentPage saves them.
 */
#region Namespace

using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.UserBusiness;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using System.Windows.Input;
using System.Threading.Tasks;

#endregion

namespace JALLATIX.CU.User.ViewModel
{
    public class UserGroupViewModel : WizardPageViewModel
    {
        /// <summary>
        /// 编辑的列,Name所在的列
        /// </summary>
        private const int NamEditColumn = 0;

        /// <summary>
        /// 用户不存在
        /// </summary>
        private const int UserNotExist = 119101301;

        /// <summary>
        /// 用户组不存在
        /// </summary>
        private const int UserGroupNotExist = 119105013;
        /// <summary>
        /// Deepest allowed group nesting, measured by GetGroupItemLevel. CanNewGroup only adds a
        /// child below level 8, so groups never go deeper than level 8.
        /// </summary>
        private const int maxGroupLevel = 8;

        /// <summary>
        /// Set by the view to open a cell editor. It receives the item, the column index and a flag
        /// that is false for a freshly created group and true for a rename. When it is unset, no
        /// editor opens.
        /// </summary>
        public Action<object, int, bool> StartEdit;

        /// <summary>
        /// Called inside the task started by LoadTreeData, after the domain data has been loaded
        /// into the tree.
        /// </summary>
        public Action ExpandAllNodes;

        /// <summary>
        /// Each command gets its execute and can-execute pair. The tree's update events are
        /// subscribed here so this view model can raise them again through its own events.
        /// </summary>
        public UserGroupViewModel()
        {
            TreeViewModel = new UserTreeViewModel();
            NewGroupCommand = new DelegateCommand(NewGroup, CanNewGroup);
            DeleteCommand = new DelegateCommand(Delete, CanDelete);
            NewUserGroupBarButtonCommand = new DelegateCommand(NewUserGroupBarButton, CanNewUserGroupBarButton);
            RenameBarButtonCommand = new DelegateCommand(RenameBarButton, CanRenameBarButton);
            DeleteBarButtonCommand = new DelegateCommand(DeleteBarButton, CanDeleteBarButton);

            TreeViewModel.BeginDataUpdate += TreeViewModel_BeginDataUpdate;
            TreeViewModel.EndDataUpdate += TreeViewModel_EndDataUpdate;
        }

        #region 属性

        /// <summary>
        /// 用户组管理业务类
        /// </summary>
        private readonly UserManageBusiness _userManageBusiness = new UserManageBusiness();

        /// <summary>
        /// Accounts moved to another group on this page; their group is saved when the page is left.
        /// </summary>
        private readonly List<UserEntity> _movedUsers = new List<UserEntity>();

        /// <summary>
        /// TreeView的ViewModel，右边列表区域的VM
        /// </summary>
        public UserTreeViewModel TreeViewModel { get; set; }

        /// <summary>
        /// New Group按钮命令
        /// </summary>
        public ICommand NewGroupCommand { get; set; }

        /// <summary>
        /// 删除命令
        /// </summary>
        public ICommand DeleteCommand { get; set; }

        /// <summary>
        /// Barbutton 新建用户组
        /// </summary>
        public ICommand NewUserGroupBarButtonCommand { get; set; }

        /// <summary>
        /// Barbutton 重命名
        /// </summary>
        public ICommand RenameBarButtonCommand { get; set; }

        /// <summary>
        /// Barbutton 删除
        /// </summary>
        public ICommand DeleteBarButtonCommand { get; set; }

        /// <summary>
        /// 编辑状态
        /// </summary>
        private EditStatusType EditStatus { get; set; }

        /// <summary>
        /// Holds the group that accounts were last moved to by Move. The value is stored through
        /// the base class Get/Set helpers.
        /// </summary>
        public String TargetGroupID
        {
            get { return Get(() => TargetGroupID); }
            set { Set(() => TargetGroupID, value); }
        }

        /// <summary>
        /// Raised with the tree's original sender whenever TreeViewModel begins or ends a data
        /// update.
        /// </summary>
        public event EventHandler BeginDataUpdate;

        public event EventHandler EndDataUpdate;

        public TreeItemBase TreeViewSelectItem
        {
            get { return TreeViewModel.TreeViewSelectItem; }
        }

        public IEnumerable<TreeItemBase> SelectedItems
        {
            get { return TreeViewModel.SelectedItems; }
        } 

        /// <summary>
        /// Resolves the domain that new groups belong to.
        /// </summary>
        public DomainTreeItem SelectedDomain
        {
            get
            {
                // With nothing selected, the first root item is used, so RootDataSource must hold
                // at least one item here.
                if (TreeViewSelectItem == null)
                {
                    return TreeViewModel.RootDataSource[0] as DomainTreeItem;
                }
                else
                {
                    // Otherwise it walks up from the selection to the nearest Domain ancestor.
                    return TreeViewSelectItem.GetParentByItemType(TreeItemType.Domain) as DomainTreeItem;
                }
            }
        }
        #endregion

        #region cell 编辑停止所触发的事件

        /// <summary>
        /// 提交对编辑的第一行数据的修改
        /// </summary>
        public void CommitEdit(object item, object newValue, object oldValue)
        {
            // Only group rows are saved; any other edited item is logged and ignored.
            UserGroupTreeItemViewModel tempUserGroup = item as UserGroupTreeItemViewModel;
            if (tempUserGroup == null)
            {
                LogService.Error("User_NotSelectCurentRow".FindResource());
                return;
            }

            // EditStatus is set to Modify by NewGroup and GroupRename before they call StartEdit,
            // which is why those methods set it first.
            if (EditStatus == EditStatusType.Modify)
            {
                try
                {
                    // Rejects an empty name, a name with any of ' | \ ; " ) < > $ % @ : / ? *, or
                    // a name containing the pair "--". For example, "Team(A)" fails on ")" and
                    // "Sales--East" fails on "--". A rejected name has its displayed text put back
                    // to oldValue.
                    if (String.IsNullOrEmpty(tempUserGroup.Entity.GroupName) ||
                        System.Text.RegularExpressions.Regex.IsMatch(tempUserGroup.Entity.GroupName, @"['|\\|;|""|)|<|>|$|%|@|:|/|?|*|\|]|--"))
                    {
                        tempUserGroup.DisplayText = oldValue.ToString();
                        MessageBoxDialog.ShowMessage("User_UserGroupNameErrorInfo".FindResource() + @"' \ "" ) ; < > $ % @ : / ? * | --", "Hint".FindResource());
                        return;
                    }
                    // On an IVSException the displayed text is reverted. Any other exception is
                    // only logged, so the new text stays visible.
                    _userManageBusiness.ModifyUserGroup(tempUserGroup.Entity);
                }
                catch (IVSException e)
                {
                    MessageBoxDialog.ShowIVSException(e);
                    tempUserGroup.DisplayText = oldValue.ToString();
                }
                catch (Exception ex)
                {
                    LogService.Error(ex);
                }
            }
        }

        #endregion

        #region 命令

        private void TreeViewModel_BeginDataUpdate(object sender, EventArgs e)
        {
            if (BeginDataUpdate != null)
            {
                BeginDataUpdate(sender, e);
            }
        }

        private void TreeViewModel_EndDataUpdate(object sender, EventArgs e)
        {
            if (EndDataUpdate != null)
            {
                EndDataUpdate(sender, e);
            }
        }

        /// <summary>
        /// 新建用户组
        /// </summary>
        private void NewUserGroupBarButton()
        {
            NewGroup();
        }

        /// <summary>
        /// 新建用户组判断方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanNewUserGroupBarButton(object obj)
        {
            return CanNewGroup(obj);
        }

        /// <summary>
        /// BarButton重命名
        /// </summary>
        private void RenameBarButton()
        {
            GroupRename();
        }

        private bool CanRenameBarButton(object o)
        {
            return TreeViewSelectItem != null;
        }

        /// <summary>
        /// BarButton删除
        /// </summary>
        private void DeleteBarButton()
        {
            List<TreeItemBase> deleteList = new List<TreeItemBase>();
            deleteList.Add(TreeViewSelectItem);
            DeleteCommon(deleteList);
        }

        private bool CanDeleteBarButton(object o)
        {
            return TreeViewSelectItem != null;
        }

        /// <summary>
        /// 新建用户组
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanNewGroup(object obj)
        {
            // && binds tighter than ||, so a domain is always allowed and only a group is checked
            // for depth. A group directly under the domain is level 1, so children may be added
            // beneath levels 1 to 7.
            return TreeViewSelectItem != null &&
                   (TreeViewSelectItem.ItemType == TreeItemType.Domain ||
                    TreeViewSelectItem.ItemType == TreeItemType.UserGroup &&
                    GetGroupItemLevel(TreeViewSelectItem) < maxGroupLevel);
        }

        /// <summary>
        /// Counts the unbroken chain of group ancestors plus one. For Domain &gt; A &gt; B, A's
        /// parent is not a group so A is 1, and B is 1 + 1 = 2.
        /// </summary>
        private int GetGroupItemLevel(TreeItemBase treeItem)
        {
            if (treeItem.Parent == null || !(treeItem.Parent is UserGroupTreeItemViewModel))
            {
                return 1;
            }
            return 1 + GetGroupItemLevel(treeItem.Parent);
        }

        /// <summary>
        /// 新建用户组
        /// </summary>
        private void NewGroup()
        {
            try
            {
                // Stays null when a domain is selected, which makes the new group a top-level
                // child of that domain.
                UserGroupEntity parentUserGroup = null;
                UserGroupTreeItemViewModel tempUserGroup = TreeViewSelectItem as UserGroupTreeItemViewModel;
                if (tempUserGroup != null)
                {
                    parentUserGroup = tempUserGroup.Entity;
                }
                var newUserGroup = new UserGroupEntity
                {
                    GroupName = GetUserGroupName("User_AddUserGroup".FindResource(), TreeViewSelectItem),
                    GroupParentId = parentUserGroup != null ? parentUserGroup.GroupId : "1",
                    Parent = parentUserGroup,
                    Domain = SelectedDomain.Entity
                };
                // The group is created on the server under its generated name before the user
                // types one. A returned id is copied only when it is non-empty.
                string id = _userManageBusiness.NewUserGroup(newUserGroup);
                if (!String.IsNullOrEmpty(id))
                {
                    newUserGroup.GroupId = id;
                }
                // The entity model is updated alongside the tree so that parent entities list the
                // new group.
                if (parentUserGroup != null)
                {
                    parentUserGroup.ChildrenGroup.Add(newUserGroup);
                }
                else
                {
                    SelectedDomain.Entity.Children.Add(newUserGroup);
                }

                var newUserGroupItemVM = new UserGroupTreeItemViewModel(newUserGroup);
                // The new item is attached under the selection, registered in GroupItemList and
                // selected. Then EditStatus is set before StartEdit, so that committing the typed
                // name reaches ModifyUserGroup in CommitEdit.
                TreeViewSelectItem.Children.Add(newUserGroupItemVM);
                newUserGroupItemVM.Parent = TreeViewSelectItem;
                TreeViewModel.GroupItemList.Add(newUserGroupItemVM);
                EditStatus = EditStatusType.Modify;
                TreeViewModel.TreeViewSelectItem = newUserGroupItemVM;
                if (StartEdit != null)
                {
                    StartEdit(newUserGroupItemVM, NamEditColumn, false);
                }
            }
            catch (IVSException e)
            {
                MessageBoxDialog.ShowIVSException(e);
            }
        }

        /// <summary>
        /// 获取指定父节点下的用户组列表名称
        /// </summary>
        /// <param name="name">新建用户组的名字</param>
        private string GetUserGroupName(String name, TreeItemBase parent)
        {

            // Appends the smallest number from 1 upward that no sibling group under parent already
            // uses. With siblings "Group1" and "Group2" the result is "Group3"; with only "Group2"
            // it is "Group1". Only direct group children are compared.
            List<UserGroupTreeItemViewModel> list = parent.Children.OfType<UserGroupTreeItemViewModel>().ToList();
            int num = 1;
            var newName = String.Format("{0}{1}", name, num);
            while (list.Any(p => p.Entity.GroupName == newName))
            {
                num++;
                newName = String.Format("{0}{1}", name, num);
            }
            return newName;
        }

        /// <summary>
        /// 重命名
        /// </summary>
        private void GroupRename()
        {
            // Any selected item can be renamed, but CommitEdit saves only group items.
            EditStatus = EditStatusType.Modify;
            if (StartEdit != null)
            {
                StartEdit(TreeViewSelectItem, NamEditColumn, true);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void Delete()
        {
            DeleteCommon(new List<TreeItemBase>() { TreeViewSelectItem });
        }

        /// <summary>
        /// 删除方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanDelete(object obj)
        {
            // Only groups are deletable, and only while their level is at most 8.
            return TreeViewSelectItem != null &&
                   (TreeViewSelectItem.ItemType == TreeItemType.UserGroup &&
                    GetGroupItemLevel(TreeViewSelectItem) <= maxGroupLevel);
        }

        #endregion

        #region 辅助方法

        /// <summary>
        /// Asks for confirmation, then sorts the items into accounts and groups and deletes the
        /// groups first.
        /// </summary>
        private void DeleteCommon(List<TreeItemBase> deleteList)
        {
            if (MessageBoxDialog.AskConfirmOrCancelQuestion("User_IsConfirmDelete".FindResource(), "Hint".FindResource()))
            {
                List<UserTreeItemViewModel> userItemList =new List<UserTreeItemViewModel>();
                List<UserGroupTreeItemViewModel> userGropuItemList =new List<UserGroupTreeItemViewModel>();

                foreach (TreeItemBase item in deleteList)
                {
                    if (item is UserTreeItemViewModel)
                    {
                        // An item is kept when its parent is not checked, or when that parent is a
                        // DomainTreeItem. Otherwise it is skipped.
                        if (item.Parent.IsChecked != true)
                        {
                            userItemList.Add(item as UserTreeItemViewModel);
                        }
                        else
                        {
                            if (item.Parent is DomainTreeItem)
                            {
                                userItemList.Add(item as UserTreeItemViewModel);
                            }
                        }
                    }
                    else if (item is UserGroupTreeItemViewModel)
                    {
                        if (item.Parent.IsChecked != true)
                        {
                            userGropuItemList.Add(item as UserGroupTreeItemViewModel);
                        }
                        else
                        {
                            if (item.Parent is DomainTreeItem)
                            {
                                userGropuItemList.Add(item as UserGroupTreeItemViewModel);
                            }
                        }
                    }
                }


                #region 删除选中组节点

                if (userGropuItemList.Count > 0)
                {
                    foreach (var item in userGropuItemList)
                    {
                        try
                        {
                            // The server delete comes first; the tree item is removed inside
                            // StartTreeDataUpdate only after it succeeds.
                            _userManageBusiness.DeleteGroup(item.Entity.GroupId, item.Entity.Domain.DomainCode);
                            TreeViewModel.StartTreeDataUpdate(() =>
                            {
                                item.Parent.Children.Remove(item);
                                item.Parent = null;
                                TreeViewModel.GroupItemList.Remove(item);
                            });
                        }
                        catch (IVSException e)
                        {
                            // A group the server reports as already missing is still removed from
                            // the tree. Any other error is shown and stops the loop, so the
                            // remaining groups stay both on the server and in the tree.
                            if (int.Parse(e.ResultCode) == UserGroupNotExist)
                            {
                                TreeViewModel.StartTreeDataUpdate(() =>
                                {
                                    item.Parent.Children.Remove(item);
                                    item.Parent = null;
                                    TreeViewModel.GroupItemList.Remove(item);
                                });
                            }
                            else
                            {
                                MessageBoxDialog.ShowIVSException(e);
                                break;
                            }
                        }
                    }
                }

                #endregion

                #region 删除选中用户节点

                if (userItemList.Count > 0)
                {
                    foreach (var item in userItemList)
                    {
                        try
                        {
                            // Accounts are still processed even if the group loop stopped early.
                            // An account reported as missing is likewise removed from the tree,
                            // and any other error ends the loop.
                            _userManageBusiness.DeleteUser(item.Entity.UserId, item.Entity.Domain.DomainCode);
                            TreeViewModel.StartTreeDataUpdate(() =>
                            {
                                item.Parent.Children.Remove(item);
                                item.Parent = null;
                                TreeViewModel.UserItemList.Remove(item);
                            });
                        }
                        catch (IVSException e)
                        {
                            if (int.Parse(e.ResultCode) == UserNotExist)
                            {
                                TreeViewModel.StartTreeDataUpdate(() =>
                                {
                                    item.Parent.Children.Remove(item);
                                    item.Parent = null;
                                    TreeViewModel.UserItemList.Remove(item);
                                });
                            }
                            else
                            {
                                MessageBoxDialog.ShowIVSException(e);
                                break;
                            }
                        }
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// 加载目录树数据
        /// </summary>
        private void LoadTreeData()
        {
            // IsLoading is set before clearing so the tree shows a loading state while it refills.
            TreeViewModel.IsLoading = true;
            TreeViewModel.ClearData();

            //将上一个界面刚创建的添加到树上
            var addedUserList = Container.GetPage<CreateUserViewModel>().AddUserItems.Select(p => p.Entity).ToList();
            // Accounts made on the create page take the CloudPriority chosen on the authorize page
            // before they are placed in the tree.
            foreach (var item in addedUserList)
            {
                if (Container != null)
                {
                    item.CloudPriority = Container.GetPage<AuthorizeUserViewModel>().CloudPriority;
                }
            }
            TreeViewModel.SetUserList(addedUserList);

            // Domain data for the create page's DomainCode is fetched inside a separate task. That
            // task then expands all nodes.
            Task.Factory.StartNew(() =>
                                      {

                                          //从服务器拉取列表显示
                                          TreeViewModel.LoadDomainDataAndAddUser(Container.GetPage<CreateUserViewModel>().DomainCode);
                                          if (ExpandAllNodes != null) ExpandAllNodes();
                                      });
        }

        /// <summary>
        /// 把用户组/用户，移动到另一个组
        /// </summary>
        /// <param name="pMoveList">移动列表</param>
        /// <param name="pTargetGroupID">目标用户组</param>
        public void Move(List<TreeItemBase> pMoveList, String pTargetGroupID)
        {
            //移动用户
            var userList = new List<UserEntity>();
            //移动用户组
            var groupList = new List<UserGroupEntity>();
            // Items that are neither account nor group rows are ignored.
            foreach (TreeItemBase item in pMoveList)
            {
                if (item is UserTreeItemViewModel)
                {
                    userList.Add((item as UserTreeItemViewModel).Entity);
                }
                else
                {
                    var userGroupItem = item as UserGroupTreeItemViewModel;
                    if (userGroupItem != null) groupList.Add(userGroupItem.Entity);
                }
            }

            if (groupList.Count > 0)
            {
                // Groups are moved on the server here. Accounts only get their UserGroupId and
                // TargetGroupID here; LeaveCurrentPage sends them.
                _userManageBusiness.MoveGroup(groupList, pTargetGroupID);
            }

            if (userList.Count > 0)
            {
                //目标用户组改变
                TargetGroupID = pTargetGroupID;
                // Only the entity's group id changes here. Each account is added to _movedUsers
                // once, so moving it again just overwrites UserGroupId, and the last target is
                // what LeaveCurrentPage saves.
                foreach (var user in userList)
                {
                    user.UserGroupId = pTargetGroupID;
                    if (!_movedUsers.Contains(user)) _movedUsers.Add(user);
                }
            }
        }

        /// <summary>
        /// Saves the group of the moved accounts whose group differs from the server's.
        /// </summary>
        public override bool LeaveCurrentPage()
        {
            try
            {
                // Iterates a copy because accounts are removed from _movedUsers inside the loop.
                foreach (var user in _movedUsers.ToList())
                {
                    // Current server details are fetched for each account, and ModifyUser is
                    // called only if the group differs. An account moved away and back again is
                    // therefore removed without any update.
                    var detail = _userManageBusiness.ViewDetail(user);
                    if (detail.UserGroupId != user.UserGroupId)
                    {
                        detail.UserGroupId = user.UserGroupId;
                        _userManageBusiness.ModifyUser(detail);
                    }
                    // Removal happens after each success, so if an IVSException occurs the unsaved
                    // accounts remain for the next attempt. The method then returns false and the
                    // page is not left.
                    _movedUsers.Remove(user);
                }
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 加载页面数据
        /// </summary>
        public override void LoadInfo()
        {
            // The first visit loads the whole tree. Later visits only add accounts that the create
            // page now lists, after giving them the authorize page's CloudPriority.
            if (!IsLoaded)
            {
                LoadTreeData();
            }
            else
            {
                if (Container.GetPage<CreateUserViewModel>().AddUserItems.Any())
                {
                    var newAddedUserList = Container.GetPage<CreateUserViewModel>().AddUserItems.Select(p => p.Entity);
                    foreach (var item in newAddedUserList)
                    {
                        if (Container != null)
                        {
                            item.CloudPriority = Container.GetPage<AuthorizeUserViewModel>().CloudPriority;
                        }
                    }

                    //增加之前通知总控选中的用户
                    if (Container != null) TreeViewModel.RefreshAddedUser(Container.GetPage<CreateUserViewModel>().AddUserItems.Select(p => p.Entity), Container.GetPage<CreateUserViewModel>().DomainCode);
                }
            }
            // Set after either branch, so only the first call goes through LoadTreeData.
            IsLoaded = true;
        }

        #endregion
    }
}
