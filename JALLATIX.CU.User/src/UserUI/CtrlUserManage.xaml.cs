/*
 * Drives the user-management tree: the constructor attaches a UserManageViewModel, and the Loaded
 * handler wires its loading, adorner and edit callbacks once before asking it to load. Moves of
 * users or groups arrive by two paths. The toolbar move picks a target in a CtrlUserDomainAndGroup
 * dialog, calls the view model and then reloads the whole tree. Drag and drop is checked step by
 * step: DragDropManagerStartDrag gates the selection, DragDropManagerDragOver vets each hover and
 * records the verdict in CanDrag, and DragDropManagerDrop saves each dragged item's parent in
 * sourceTree. dragDropManager_Dropped then commits the move through the view model or restores the
 * saved parents with MoveBack.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using DevExpress.XtraEditors.DXErrorProvider;
using JALLATIX.CU.Common.Utils;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.User.UI;
using JALLATIX.CU.User.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    ///  CtrlUserManage.xaml 的交互逻辑
    /// </summary>
    public partial class CtrlUserManage : BaseUserControl
    {
        /// <summary>
        /// Verdict of the latest DragOver check; dragDropManager_Dropped returns at once when it is
        /// false, so a drop onto a rejected position changes nothing here.
        /// </summary>
        private bool CanDrag { get; set; }

        /// <summary>
        /// Maps each dragged item to the parent it had when the drop started; refilled by
        /// DragDropManagerDrop and read by MoveBack and MoveInRoot to undo or relocate the grid's
        /// own row move.
        /// </summary>
        private readonly Dictionary<TreeItemBase, TreeItemBase> sourceTree = new Dictionary<TreeItemBase, TreeItemBase>(); 
        public CtrlUserManage()
        {
            InitializeComponent();
            // The ViewModel property casts DataContext back to this type, so replacing DataContext
            // with any other object makes ViewModel null.
            DataContext = new UserManageViewModel();
            // Event wiring and the first load are deferred to Loaded, when the tree list and its
            // parent controls exist.
            this.Loaded += new RoutedEventHandler(CtrlUserManage_Loaded);
        }

        private void view_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // RowHandle comes from the hit test, so a double-click outside any data row yields no
            // node and is ignored.
            var rowhandle = e.HitInfo.RowHandle;
            var doubleClickedNode = view.GetNodeByRowHandle(rowhandle);
            if (null == doubleClickedNode)
            {
                return;
            }
            doubleClickedNode.IsExpanded = !doubleClickedNode.IsExpanded;
            
        }

        /// <summary>
        /// 修改用户所属用户组
        /// </summary>
        private void bbiMove_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
        {
            // Nothing is moved when the tree has no selection.
            var selectTreeItem = ViewModel.TreeViewSelectItem;
            if (null == selectTreeItem)
            {
                return;
            }
            // Only a selected user is collected here; a selected group just shows a notice and
            // still goes on to the move below.
            List<UserTreeItemViewModel> users = new List<UserTreeItemViewModel>();
            var domainCode = GetTreeItemDomainCode(selectTreeItem);
            if (selectTreeItem is UserTreeItemViewModel)
            {
                users.Add(selectTreeItem as UserTreeItemViewModel);
            }
            else if (selectTreeItem is UserGroupTreeItemViewModel)
            {
                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("MoveGroupNote"), "Hint");
            }
            CtrlUserDomainAndGroup ctrlUserDomain = new CtrlUserDomainAndGroup(domainCode);
            // A true result means the dialog was confirmed; cancelling or closing leaves the tree
            // untouched.
            if (ctrlUserDomain.ShowDialog() == true)  //特别说明:这个方法类似于模态显示窗体
            {
                // Stays empty if the focused row in the dialog is neither a domain nor a group,
                // which makes the try block below do nothing.
                string target = string.Empty;
                if (ctrlUserDomain.view.FocusedRow is DomainTreeItem)
                {
                    // A domain target is always sent to the view model as the fixed string "1",
                    // not by its domain code.
                    target = "1";
                    // For a graded manager, a domain with no parent is the top level, and moving
                    // there is allowed only when IsRootGroup is set.
                    if (ViewModel.GradedUserManager && ((ctrlUserDomain.view.FocusedRow as DomainTreeItem).Entity).Parent == null)
                    {
                        if (!(UserManageViewModel.IsRootGroup))
                        {
                            MessageBoxDialog.ShowMessage(StringExtensions.FindResource("CannotMoveToRootGroup"), StringExtensions.FindResource("Hint"));      
                            return;
                        }
                    }
                }
                else if (ctrlUserDomain.view.FocusedRow is UserGroupTreeItemViewModel)
                {
                    var targetTreeItem = ctrlUserDomain.view.FocusedRow as UserGroupTreeItemViewModel;
                    var entity = targetTreeItem.Entity;
                    target = entity.GroupId;
                }
                try
                {
                    if (!string.IsNullOrEmpty(target))
                    {
                        if (users.Count > 0)
                        {
                            // A false result from the priority step cancels the whole move before
                            // Move is called.
                            if (!ViewModel.SetPriorityByMoveUser(users, target))
                            {
                                return;
                            }
                        }
                        // After a successful move the tree is cleared and reloaded, so it shows
                        // the reloaded data instead of a locally edited tree.
                        ViewModel.Move(new List<TreeItemBase>(){selectTreeItem}, target);
                        ViewModel.TreeViewModel.ClearData();
                        ViewModel.LoadInfo();
                    }
                }
                catch (IVSException ex)
                {
                    // Service errors are shown to the user; any other exception is only logged and
                    // the tree is not reloaded.
                    MessageBoxDialog.ShowIVSException(ex);
                }
                catch (Exception exception)
                {
                    LogService.Error(exception);
                }
            }
        }

        /// <summary>
        /// Returns the domain code of a group, user or domain item and null for any other kind;
        /// DragDropManagerStartDrag refuses a drag when the first selected row gives null.
        /// </summary>
        private static string GetTreeItemDomainCode(TreeItemBase treeItem)
        {
            if (treeItem is UserGroupTreeItemViewModel)
            {
                return ((treeItem as UserGroupTreeItemViewModel)).Entity.Domain.DomainCode;
            }
            else if (treeItem is UserTreeItemViewModel)
            {
                return ((treeItem as UserTreeItemViewModel)).Entity.Domain.DomainCode;
            }
            else if (treeItem is DomainTreeItem)
            {
                return ((treeItem as DomainTreeItem)).Entity.DomainCode;
            }
            return null;
        }

        public UserManageViewModel ViewModel
        {
            get { return DataContext as UserManageViewModel; }
        }

        /// <summary>
        /// Loaded can run more than once; StartEdit is assigned further down in this same handler,
        /// so a non-null StartEdit marks the handlers as already attached and stops them being
        /// added twice.
        /// </summary>
        private void CtrlUserManage_Loaded(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as UserManageViewModel;
            if (viewModel != null)
            {
                if (viewModel.StartEdit != null)
                {
                    return;
                }
                viewModel.BeginDataUpdate += viewModel_BeginDataUpdate;
                viewModel.EndDataUpdate += viewModel_EndDataUpdate;
                viewModel.ShowAdnoreLayout += ShowAdnoreLayout;
                viewModel.UnShowAdnoreLayout += UnShowAdnoreLayout;


                viewModel.TreeViewModel.ShowAdnoreLayout += ShowAdnoreLayout;
                viewModel.TreeViewModel.UnShowAdnoreLayout += UnShowAdnoreLayout;

                viewModel.TreeViewModel.BeginLoadTreeDataEvent += TreeViewModelOnBeginDataUpdate;
                viewModel.TreeViewModel.EndLoadTreeDataEvent += EndLoadTreeDataEvent;

                viewModel.RaiseVisibileItemCheckedAction = RaiseVisibileItemChecked;

                // Brings the row holding the item into view for editing: focuses the view, swaps
                // the selection from the parent node to this node, moves focus to the
                // colCameraName column and, when isEdit is true, opens the given column's cell
                // with CommitEdit as the commit callback.
                viewModel.StartEdit = (item, column, isEdit) =>
                {
                    var node = treeList.View.GetNodeByContent(item);
                    if (node != null)
                    {
                        this.treeList.View.Focus();
                        this.treeList.View.UnselectNode(node.ParentNode);
                        this.treeList.View.SelectNode(node);
                        this.treeList.View.FocusedNode = node;
                        this.treeList.View.FocusedRowHandle = node.RowHandle;
                        this.treeList.View.FocusedColumn = this.colCameraName;
                        
                        if (isEdit)
                        {
                            new DXTreeListHelper().EditTreeListCell(treeList,node.RowHandle, column,
                                                                    viewModel.CommitEdit);
                        }
                    }
                };
                // Loading starts only after the begin/end load handlers are attached, so the
                // events it raises can rebind the tree.
                viewModel.LoadInfo();
                viewModel.TreeViewModel.ExpandItemAction = ExpandItem;
            }
        }

        private void ExpandItem(TreeItemBase item)
        {
            // Walks up through each item's Parent to expand the rows that lead to the item.
            CameraTreeTool.ExpandToRow(item, this.treeList, a => a.Parent,true);
         
        }

        private void RaiseVisibileItemChecked()
        {
            DXTreeListHelper.RaiseVisibleItemChecked(treeList);
        }

        private void EndLoadTreeDataEvent()
        {
            // Load events may come from a worker thread, so the rebinding is marshalled to the UI
            // dispatcher.
            DispatcherExtention.CheckAndInvoke(Application.Current.Dispatcher, () =>
                {
                    // The rebinding, the search expansion and the expansion of the first row run
                    // inside one Begin/EndDataUpdate pair, so the grid refreshes once.
                    viewModel_BeginDataUpdate(null, null);
                    treeList.ItemsSource = ViewModel.TreeViewModel.RootDataSource;
                    // With a search condition active, the nodes that match are expanded so the
                    // results are visible.
                    if (ViewModel.HasCondition)
                    {
                        ViewModel.TreeViewModel.ExpandSearchedItems();
                    }
                    treeList.View.ExpandNode(0);
                    viewModel_EndDataUpdate(null, null);
                });
        }

        private void TreeViewModelOnBeginDataUpdate()
        {
            // The tree list is unbound while data loads, so it does not show a collection that is
            // being rebuilt.
            DispatcherExtention.CheckAndInvoke(Application.Current.Dispatcher, () =>
                {
                    viewModel_BeginDataUpdate(null, null);
                    treeList.ItemsSource = null;
                    viewModel_EndDataUpdate(null, null);
                });
        }

        private void UnShowAdnoreLayout()
        {
            try
            {
                // Hides the loading adorner on the enclosing CtrlUserMain; exceptions such as a
                // missing parent are logged and not passed back to the view model.
                Application.Current.Dispatcher.CheckAndInvoke(() =>
                                                              LoadingUtils.ShowLoadingAdornerManual(this.GetParent<CtrlUserMain>(true), false));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }

        }

        private void ShowAdnoreLayout()
        {
            try
            {
                // Shows the loading adorner on the enclosing CtrlUserMain, with the same logging
                // of failures as UnShowAdnoreLayout.
                Application.Current.Dispatcher.CheckAndInvoke(() =>
                                                              LoadingUtils.ShowLoadingAdornerManual(this.GetParent<CtrlUserMain>(true), true));
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }

        }

        private void viewModel_EndDataUpdate(object sender, EventArgs e)
        {
            // Must be paired with viewModel_BeginDataUpdate; the two handlers also serve as the
            // view model's begin/end events.
            treeList.EndDataUpdate();
        }

        private void viewModel_BeginDataUpdate(object sender, EventArgs e)
        {
            treeList.BeginDataUpdate();
        }

        /// <summary>
        /// 拖拽
        /// </summary>
        private void DragDropManagerDragOver(object sender, TreeListDragOverEventArgs e)
        {
            var manager = sender as DataViewDragDropManager;
            if (null == manager)
            {
                return;
            }
            // The drop starts out allowed, and each rule below can turn it off; whatever is left
            // is stored in CanDrag for dragDropManager_Dropped.
            manager.AllowDrop = true;
            e.AllowDrop = true;
            CanDrag = true;
            // Dropping between rows is refused, so items can only be dropped onto a node.
            if (e.Manager.ViewInfo.DropTargetType == DropTargetType.InsertRowsBefore ||
                e.Manager.ViewInfo.DropTargetType == DropTargetType.InsertRowsAfter)
            {
                e.AllowDrop = false;
                manager.AllowDrop = false;
                CanDrag = false;
                return;
            }
            // A negative row handle means the pointer is not over a data row.
            if (e.HitInfo.RowHandle < 0)
            {
                e.AllowDrop = false;
                manager.AllowDrop = false;
                CanDrag = false;
                return;
            }
            var targetItem = treeList.View.GetNodeByRowHandle(e.HitInfo.RowHandle).Content;
            var sourceItems = e.DraggedRows.Cast<TreeListNode>().Select(p => p.Content as TreeItemBase).ToList();
            // Onto a domain: every dragged item must come from that same domain, and for a graded
            // manager a domain with no parent is refused unless IsRootGroup is set.
            if (targetItem is DomainTreeItem)
            {
                var targetDomain = GetTreeItemDomainCode(targetItem as DomainTreeItem);
                if (sourceItems.Any(treeItem => targetDomain != GetTreeItemDomainCode(treeItem)))
                {
                    e.AllowDrop = false;
                    manager.AllowDrop = false;
                    CanDrag = false;
                    return;
                }
                if (ViewModel.GradedUserManager && ((targetItem as DomainTreeItem)).Parent == null)
                {
                    if (!(UserManageViewModel.IsRootGroup))
                    {
                        e.AllowDrop = false;
                        manager.AllowDrop = false;
                        CanDrag = false;
                        return;
                    }
                }
            }
            // A user cannot take children, so dropping onto a user is always refused.
            if (targetItem is UserTreeItemViewModel)
            {
                e.AllowDrop = false;
                manager.AllowDrop = false;
                CanDrag = false;
                return;
            }
            // Onto a group: each source must share the group's domain; a dragged group is also
            // refused if it is the target, contains the target, or is already its direct child.
            if (targetItem is UserGroupTreeItemViewModel)
            {
                var targetGropItem = targetItem as UserGroupTreeItemViewModel;
                foreach (var sourceItem in sourceItems)
                {
                    if (targetGropItem.Entity.Domain.DomainCode != GetTreeItemDomainCode(sourceItem))
                    {
                        e.AllowDrop = false;
                        manager.AllowDrop = false;
                        CanDrag = false;
                        return;
                    }
                    if (sourceItem is UserGroupTreeItemViewModel)
                    {
                        var tempItem = sourceItem as UserGroupTreeItemViewModel;
                        if (tempItem.Entity.GroupId == targetGropItem.Entity.GroupId)
                        {
                            e.AllowDrop = false;
                            manager.AllowDrop = false;
                            CanDrag = false;
                            return;
                        }
                        // FindItemInChildren only ever sets the flag to true, so it is cleared
                        // before each search.
                        isInChildren = false;
                        FindItemInChildren(sourceItem, targetGropItem);
                        if (isInChildren)
                        {
                            e.AllowDrop = false;
                            manager.AllowDrop = false;
                            CanDrag = false;
                            return;
                        }
                        if (sourceItem.Parent == targetGropItem)
                        {
                            e.AllowDrop = false;
                            manager.AllowDrop = false;
                            CanDrag = false;
                            return;
                        }
                        var viewModel = DataContext as UserManageViewModel;
                        if (viewModel != null)
                        {
                            // Rejects a move when the target's level plus the dragged group's
                            // depth reaches 8, e.g. level 3 plus depth 5 gives 8 and is refused,
                            // while depth 4 gives 7 and is allowed.
                            var temp = viewModel.GetGroupItemLevel(targetGropItem) +
                                       viewModel.GetGroupDeep(tempItem);
                            if (temp >= 8)
                            {
                                e.AllowDrop = false;
                                manager.AllowDrop = false;
                                CanDrag = false;
                                return;
                            }
                        }
                        else
                        {
                            e.AllowDrop = false;
                            manager.AllowDrop = false;
                            CanDrag = false;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 响应treeList的Drag事件，取消部分节点的拖动
        /// </summary>
        private void DragDropManagerStartDrag(object sender, TreeListStartDragEventArgs e)
        {
            // The indent area and row handle 0 turn dragging off, but the checks below still run;
            // they can only turn it off as well.
            if(e.HitInfo.HitTest == TreeListViewHitTest.Indent)
            {
                e.CanDrag = false;
            }
            if(e.HitInfo.RowHandle == 0)
            {
                e.CanDrag = false;
            }
            // Any selected domain blocks the whole drag.
            if (treeList.View.SelectedRows.OfType<DomainTreeItem>().Any())
            {
                e.CanDrag = false;
                return;
            }
            // A multi-row drag needs every selected row in the domain of the first row; one
            // mismatch stops it, e.g. two users from domain A and one from domain B cannot be
            // dragged together.
            if (treeList.View.SelectedRows.Count > 1)
            {
                var first = treeList.View.SelectedRows[0] as TreeItemBase;
                var domain = GetTreeItemDomainCode(first);
                if (null == domain)
                {
                    e.CanDrag = false;
                    return;
                }
                for (int i = 1; i < treeList.View.SelectedRows.Count; i++)
                {
                    var current = treeList.View.SelectedRows[i] as TreeItemBase;
                    if (domain == GetTreeItemDomainCode(current))
                    {
                        continue;
                    }
                    e.CanDrag = false;
                    break;
                }
            }
        }

        private void DragDropManagerDrop(object sender, TreeListDropEventArgs e)
        {
            // Cleared first so that only the current drag's items are recorded; each item's parent
            // at this point is the one MoveBack later restores.
            sourceTree.Clear();
            var sources = e.DraggedRows.Cast<TreeListNode>().Select(p => p.Content as TreeItemBase).ToList();
            foreach (var source in sources)
            {
                sourceTree.Add(source, source.Parent);
            }
        }

        private void MoveBack(Dictionary<TreeItemBase, TreeItemBase> sourceTree, GroupTreeItemBase targetGroup)
        {
            // Undoes the grid's move: drops the items from the target's children, re-adds each one
            // to its recorded parent and resets its Parent link, all inside one data update.
            treeList.BeginDataUpdate();
            if (targetGroup != null && targetGroup.Children != null)
            {
                targetGroup.Children.RemoveList(sourceTree.Keys);
            }
            foreach (var pair in sourceTree)
            {
                // An item whose recorded parent is null is not re-added to any collection; only
                // its Parent is reset to null.
                if (pair.Value != null)
                {
                    pair.Value.Children.Add(pair.Key);
                }
                pair.Key.Parent = pair.Value;
            }
            treeList.EndDataUpdate();
        }

        private void dragDropManager_Dropped(object sender, TreeListDroppedEventArgs e)
        {
            // Relies on the verdict left by the last DragOver.
            if (!CanDrag)
            {
                return;
            }
            if (e.TargetNode != null)
            {
                string target = string.Empty;
                var targetUserGroup = e.TargetNode.Content as UserGroupTreeItemViewModel;
                // A user group gives its GroupId as the target and a domain gives "1"; anything
                // else leaves the target empty, and that undoes the move below.
                GroupTreeItemBase targetGroup = targetUserGroup;
                if (targetUserGroup == null)
                {
                    var targetDomain = e.TargetNode.Content as DomainTreeItem;
                    if ((targetDomain != null))
                    {
                        target = "1";
                    }
                    targetGroup = targetDomain;
                }
                else
                {
                    target = targetUserGroup.Entity.GroupId;
                }
                var sources = e.DraggedRows.Cast<TreeListNode>().Select(p => p.Content as TreeItemBase).ToList();
                // Dropping on row handle 0 while some dragged item had no parent queues MoveInRoot
                // to put the items under the first root.
                if (e.HitInfo.RowHandle == 0)
                {
                    var pasteToRoot = sourceTree.Any(pair => pair.Key.Parent == null);

                    if (pasteToRoot)
                    {
                        Application.Current.Dispatcher.BeginInvoke(new Action(() => MoveInRoot(sourceTree)));
                    }
                }

                var viewModel = DataContext as UserManageViewModel;

                if (string.IsNullOrEmpty(target))
                {
                    // The restores are queued with BeginInvoke, so they run after the grid has
                    // finished its own drop handling.
                    Application.Current.Dispatcher.BeginInvoke(
                        new Action(() => MoveBack(sourceTree, targetGroup)));
                }
                else
                {
                    try
                    {
                        List<UserEntity> users = new List<UserEntity>();
                        List<UserGroupEntity> groups = new List<UserGroupEntity>();
                        users.AddRange(sources.OfType<UserTreeItemViewModel>().Select(u => u.Entity));
                        groups.AddRange(sources.OfType<UserGroupTreeItemViewModel>().Select(g => g.Entity));
                        // Users and groups cannot be moved in one drop; the grid's move is undone
                        // and a hint is shown.
                        if (users.Count > 0 && groups.Count > 0)
                        {
                            Application.Current.Dispatcher.BeginInvoke(
                                new Action(() => MoveBack(sourceTree, targetGroup)));
                            //不允许同时移动用户和用户组
                            MessageBoxDialog.ShowMessage(StringExtensions.FindResource("CannotMoveUserAndGroup"),
                                                         StringExtensions.FindResource("Hint"));
                            return;
                        }
                        // Users must all come from one group; for example, users from groups A and
                        // B give two distinct group ids and the drop is undone.
                        if (users.Count > 0)
                        {
                            var list = new List<string>();
                            foreach (var u in users)
                            {
                                if (!list.Contains(u.UserGroupId))
                                {
                                    list.Add(u.UserGroupId);
                                }
                            }
                            if (list.Count > 1)
                            {
                                MessageBoxDialog.ShowMessage(StringExtensions.FindResource("CannotMoveUserCrossGroup"),
                                                             StringExtensions.FindResource("Hint"));
                                Application.Current.Dispatcher.BeginInvoke(
                                    new Action(() => MoveBack(sourceTree, targetGroup)));
                                return;
                            }
                        }
                        if (groups.Count > 0)
                        {
                            MessageBoxDialog.ShowMessage(StringExtensions.FindResource("MoveGroupNote"), "Hint");
                        }
                        if (viewModel != null)
                        {
                            if (users.Count > 0)
                            {
                                // A false result from the priority step undoes the drop before
                                // Move is called.
                                if (!viewModel.SetPriorityByMoveUser(
                                    sources.OfType<UserTreeItemViewModel>().ToList(), target))
                                {
                                    Application.Current.Dispatcher.BeginInvoke(
                                        new Action(() => MoveBack(sourceTree, targetGroup)));
                                    return;
                                }
                            }
                            viewModel.Move(sources, target);
                        }
                        // Unlike the toolbar move, the tree is not reloaded; only the moved items'
                        // Parent links are pointed at the target.
                        foreach (var treeItemBase in sources)
                        {
                            treeItemBase.Parent = targetGroup;
                        }
                    }
                    catch (IVSException ex)
                    {
                        // A service error both undoes the drop and is shown to the user; any other
                        // exception is only logged, and the grid's move stays in place.
                        Application.Current.Dispatcher.BeginInvoke(
                            new Action(() => MoveBack(sourceTree, targetGroup)));
                        MessageBoxDialog.ShowIVSException(ex);
                    }
                    catch (Exception exception)
                    {
                        LogService.Error(exception);
                    }
                }
            }
        }

        /// <summary>
        /// Moves each recorded item under the first entry of RootDataSource, taking it out of its
        /// current parent's children or, if it has none, out of the root list itself.
        /// </summary>
        private void MoveInRoot(Dictionary<TreeItemBase, TreeItemBase> sourceTree)
        {
            treeList.BeginDataUpdate();
            var vm = this.DataContext as UserManageViewModel;
            if (vm != null)
            {
                var root = vm.TreeViewModel.RootDataSource[0];
                foreach (var pair in sourceTree)
                {
                    if (pair.Key.Parent != null)
                    {
                        pair.Key.Parent.Children.Remove(pair.Key);
                    }
                    else
                    {
                        vm.TreeViewModel.RootDataSource.Remove(pair.Key);
                    }
                    root.Children.Add(pair.Key);
                    pair.Key.Parent = root;
                }
            }
            treeList.EndDataUpdate();
        }

        /// <summary>
        /// isInChildren 设置为 true:parent的所有子节点包含targetItem
        /// </summary>
        private void FindItemInChildren(TreeItemBase parent, TreeItemBase targetItem)
        {
            // A null Children collection marks a leaf, which ends this branch of the search.
            if (parent.Children == null)
            {
                //叶子节点
                return;
            }
            if (parent.Children.Contains(targetItem))
            {
                isInChildren = true;
            }
            else
            {
                // Depth-first over every child; the search stops only at leaves, and the result is
                // left in the shared isInChildren field.
                parent.Children.ForEach(p => FindItemInChildren(p, targetItem));
            }
        }

        //限制用户输入
        private void view_ValidateCell(object sender, TreeListCellValidationEventArgs e)
        {
            // With its placeholders filled the quantifier reads {1,20}; each repetition takes at
            // most one character outside the excluded punctuation set plus an optional hyphen that
            // is not followed by another hyphen, so "a-b" matches while "a--b" does not.
            var u = new Regex("^([^'|\"|)|;|<|>|$|%|@|\\-|:|/|?|*|\\\\|\\|]?(-(?!-))?){{PARAM=0},{PARAM=1}}$".Replace("{PARAM=0}", "1").Replace("{PARAM=1}", "20"));
            // Empty, null or over-40-character values fail at once; other values must also match
            // the pattern.
            if (e.Value != null && e.Value.ToString().Length <= 40 && e.Value.ToString().Length != 0)
            {
                if (!u.Match(e.Value.ToString()).Success)
                {
                    // The same message is used for both failures, with its {0} and {1}
                    // placeholders filled with 1 and 20.
                    e.SetError(StringExtensions.FindResource("VALIDATE_COMMON_NAME_SPEC_CHARACTER").Replace("{0}", "1").Replace("{1}", "20"), ErrorType.Critical);
                }
            }
            else
            {
                e.SetError(StringExtensions.FindResource("VALIDATE_COMMON_NAME_SPEC_CHARACTER").Replace("{0}", "1").Replace("{1}","20"), ErrorType.Critical);
            }
        }

        /// <summary>
        /// Shared between DragDropManagerDragOver and FindItemInChildren.
        /// </summary>
        private bool isInChildren;
        private void treeList_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // When the tree is hidden while a cell holds a validation error, the row edit is
            // cancelled so the invalid value is discarded.
            if (!(bool)e.NewValue)
            {
                if (view.HasValidationError)
                {
                    view.CancelRowEdit();
                }
            }
        }

        private void View_OnKeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter passes the selected rows to the helper's checked-state handling.
            if(e.Key == Key.Return)
            {
                DXTreeListHelper.CheckSelectedRows(this.treeList);
            }
        }
    }
}
