/*
 * Hosts a DevExpress tree of domains, user groups and users, and handles editing requests and
 * drag-and-drop regrouping for it. On load it wires itself to the view model, which can then batch
 * grid updates, expand all nodes or focus and edit a node. While dragging, the start-drag and
 * drag-over handlers decide whether a drop is allowed and record the outcome in CanDrag. The Drop
 * handler records each dragged item's parent in sourceTree. Dropped then reads sourceTree and
 * CanDrag, asks the view model to move the items, and on failure puts the items back under the
 * parents recorded in sourceTree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using JALLATIX.CU.Common.UI;
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.User.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Extensions;
using DevExpress.Xpf.Grid.DragDrop;
using prmUser = JALLATIX.CU.User.ViewModel;
using JALLATIX.CU.User.UI;

using System.Windows.Controls;



namespace JALLATIX.CU.User.UI
{
    /// <summary>
    /// Interaction logic for CtrlUserGroup.xaml
    /// </summary>
    public partial class CtrlUserGroup : WizardPage
    {
        /// <summary>
        /// Result flag for FindItemInChildren; it must be reset to false before each search because
        /// the recursion only ever sets it to true.
        /// </summary>
        private bool isInChildren = false;
        /// <summary>
        /// Maps each dragged item to the parent it had when dropped, so MoveBack can restore it or
        /// MoveInRoot can relocate it after the drop.
        /// </summary>
        readonly Dictionary<TreeItemBase, TreeItemBase> sourceTree = new Dictionary<TreeItemBase, TreeItemBase>();

        public CtrlUserGroup()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(CtrlUserGroup_Loaded);
        }

        /// <summary>
        /// Whether the last drag-over check allowed the drop; Dropped does nothing when it is
        /// false.
        /// </summary>
        private bool CanDrag { get; set; }

        #region 初始化事件

        /// <summary>
        /// Loaded can fire more than once, for example when the page is shown again, so an already
        /// assigned StartEdit means the handlers are hooked up and subscribing again would
        /// duplicate them.
        /// </summary>
        void CtrlUserGroup_Loaded(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as UserGroupViewModel;
            if (viewModel != null)
            {
                if (viewModel.StartEdit != null)
                {
                    return;
                }
                viewModel.BeginDataUpdate += viewModel_BeginDataUpdate;
                viewModel.EndDataUpdate += viewModel_EndDataUpdate;
                viewModel.ExpandAllNodes += this.ExpandAllNodes;
                // Focuses the node that shows the item and selects it in place of its parent,
                // starting on the camera name column; only when isEdit is set does it open the
                // given column's editor, with CommitEdit as the callback.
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
                            new DXTreeListHelper().EditTreeListCell(treeList, node.RowHandle, column, viewModel.CommitEdit);
                        }
                    }
                };
            }

        }

        /// <summary>
        /// Paired with viewModel_BeginDataUpdate so a batch of tree changes made by the view model
        /// refreshes the grid once instead of per change.
        /// </summary>
        void viewModel_EndDataUpdate(object sender, EventArgs e)
        {
            treeList.EndDataUpdate();
        }

        void viewModel_BeginDataUpdate(object sender, EventArgs e)
        {
            treeList.BeginDataUpdate();
        }
        #endregion

        /// <summary>
        /// Returns the domain code of a group, a user or a domain node; any other type, or null,
        /// gives null.
        /// </summary>
        static string GetTreeItemDomainCode(TreeItemBase treeItem)
        {
            if (treeItem is UserGroupTreeItemViewModel)
            {
                return (treeItem as UserGroupTreeItemViewModel).Entity.Domain.DomainCode;
            }

            if (treeItem is UserTreeItemViewModel)
            {
                return (treeItem as UserTreeItemViewModel).Entity.Domain.DomainCode;
            }

            if (treeItem is DomainTreeItem)
            {
                return (treeItem as DomainTreeItem).Entity.DomainCode;
            }

            return null;
        }


        private void dragDropManager_DragOver(object sender, TreeListDragOverEventArgs e)
        {
            // Each check below either leaves the drop allowed or turns it off in three places, the
            // event, the manager and CanDrag, so they never disagree.
            var manager = sender as DataViewDragDropManager;

            if (null == manager)
                return;
            
            manager.AllowDrop = true;
            e.AllowDrop = true;
            this.CanDrag = true;

            // Only dropping onto a row is supported; inserting between rows is rejected.
            if (e.Manager.ViewInfo.DropTargetType == DropTargetType.InsertRowsBefore ||
                e.Manager.ViewInfo.DropTargetType == DropTargetType.InsertRowsAfter)
            {
                e.AllowDrop = false;
                manager.AllowDrop = false;
                this.CanDrag = false;
                return;
            }


            TreeListViewHitInfo hitinfo = e.HitInfo;

            if (hitinfo.RowHandle >= 0)
            {
                var targetNode = treeList.View.GetNodeByRowHandle(hitinfo.RowHandle);
                var item = targetNode.Content;

                // For a domain target, the domain is read from the drop target row and every
                // selected row must share it, so items never move across domains.
                if (item is DomainTreeItem)
                {
                    var targetDomain = GetTreeItemDomainCode(e.Manager.ViewInfo.DropTargetRow as TreeItemBase);
                    if ((treeList.View.SelectedRows.Select(seletedItem => seletedItem as TreeItemBase)).Any(treeItem => targetDomain != GetTreeItemDomainCode(treeItem)))
                    {
                        e.AllowDrop = false;
                        manager.AllowDrop = false;
                        this.CanDrag = false;
                        return;
                    }
                }

                else if (item is UserTreeItemViewModel)
                {
                    {
                        e.AllowDrop = false;
                        manager.AllowDrop = false;
                        this.CanDrag = false;
                        return;
                    }

                }

                else if (item is UserGroupTreeItemViewModel)
                {
                    // Only dragged groups are checked here; dragged users are allowed into any
                    // group.
                    List<TreeItemBase> dragRows = e.DraggedRows.Cast<TreeListNode>().Select(p => p.Content as TreeItemBase).ToList();
                    foreach (var tmp in dragRows)
                    {
                        if (tmp is UserGroupTreeItemViewModel)
                        {
                            #region

                            // Rejects dropping a group onto itself, compared by GroupId.
                            if ((tmp as UserGroupTreeItemViewModel).Entity.GroupId == (item as UserGroupTreeItemViewModel).Entity.GroupId)
                            {
                                e.AllowDrop = false;
                                manager.AllowDrop = false;
                                this.CanDrag = false;
                                return;
                            }
                            // Rejects dropping a group into its own subtree: dragging A onto its
                            // grandchild C finds C under A's child B and sets isInChildren.
                            this.isInChildren = false;
                            FindItemInChildren(tmp, item as UserGroupTreeItemViewModel);
                            if (this.isInChildren)
                            {
                                e.AllowDrop = false;
                                manager.AllowDrop = false;
                                this.CanDrag = false;
                                return;
                            }
                           
                            // Dropping a group onto its current parent would change nothing, so it
                            // is rejected.
                            if (tmp.Parent == (item as UserGroupTreeItemViewModel))
                            {
                                e.AllowDrop = false;
                                manager.AllowDrop = false;
                                this.CanDrag = false;
                                return;
                            }

                            // A target group at TreeLevel 4 accepts no further groups.
                            if ((item as UserGroupTreeItemViewModel).TreeLevel == 4)
                            {
                                e.AllowDrop = false;
                                manager.AllowDrop = false;
                                this.CanDrag = false;
                                return;
                            }
                            #endregion
                        }
                    }

                    
                }
            }
            else
            {
                // A negative row handle means the pointer is not over a row, so the drop is
                // refused.
                e.AllowDrop = false;
                manager.AllowDrop = false;
                this.CanDrag = false;
            }
        }


        private void dragDropManager_StartDrag(object sender, TreeListStartDragEventArgs e)
        {
            // Each check only sets CanDrag to false, and no later check sets it back, so any
            // single failing rule blocks the drag.
            if (e.HitInfo.HitTest == TreeListViewHitTest.RowIndicator)// 在指示器上
            {
                e.CanDrag = false;
            }

            if (e.HitInfo.RowHandle == 0)//域节点被选中
            {
                e.CanDrag = false;
            }

            if (treeList.View.SelectedRows.OfType<DomainTreeItem>().Any())
            {
                e.CanDrag = false;
            }

            // With zero or one selected row there is no cross-domain mix to check.
            if (treeList.View.SelectedRows.Count <= 1)
            {
                return;
            }

            // The first selected row's domain is the reference; a row with no domain code blocks
            // the drag, and a mismatch in any later row does too.
            var first = treeList.View.SelectedRows[0] as TreeItemBase;
            var sameDomain = GetTreeItemDomainCode(first);
            if (sameDomain == null)
            {
                e.CanDrag = false;
                return;
            }

            for (int i = 1; i < treeList.View.SelectedRows.Count; i++)
            {
                var item = treeList.View.SelectedRows[i] as TreeItemBase;
                if (sameDomain != GetTreeItemDomainCode(item))
                {
                    e.CanDrag = false;
                    return;
                }
                
            }
        }



        private void dragDropManager_Drop(object sender, TreeListDropEventArgs e)
        {
            // Recording starts over for each drop; Dictionary.Add throws on a repeated key, so
            // each dragged item must appear once.
            this.sourceTree.Clear();
            var dragRows = e.DraggedRows.Cast<TreeListNode>().Select(p => p.Content as TreeItemBase).ToList();
            foreach (var item in dragRows)
            {
                this.sourceTree.Add(item, item.Parent);
            }
        }

        /// <summary>
        /// Moves every recorded item back under its original parent: it detaches the item from its
        /// current parent, or from the root list if it has none, then re-adds it to the recorded
        /// parent when that parent is not null.
        /// </summary>
        void MoveBack(Dictionary<TreeItemBase, TreeItemBase> sourceTree)
        {
            // Begin/End suspend grid refresh while the items move.
            this.treeList.BeginDataUpdate();
            foreach (var item in sourceTree)
            {
                if (item.Key.Parent != null)
                {
                    item.Key.Parent.Children.Remove(item.Key);
                }
                else
                {
                    var viewmodel = this.DataContext as prmUser.UserGroupViewModel;
                    if (viewmodel != null) viewmodel.TreeViewModel.RootDataSource.Remove(item.Key);
                }
                if (item.Value != null)
                {
                    item.Value.Children.Add(item.Key);
                }
                item.Key.Parent = item.Value;
            }
            this.treeList.EndDataUpdate();
        }

        void dragDropManager_Dropped(object sender, TreeListDroppedEventArgs e)
        {

          
            // CanDrag reflects the last drag-over decision, so a refused drop leaves the tree
            // untouched.
            if (!CanDrag)
                return;
            if (e.TargetNode != null)
            {
                // Stays empty unless the target is a group or a domain, and an empty code makes
                // the drop roll back below.
                string targetGroupCode = string.Empty;
                var tmp = e.TargetNode.Content as UserGroupTreeItemViewModel;
                if (tmp == null)
                {
                    var tm = e.TargetNode.Content as DomainTreeItem;
                    if (tm != null)
                    {
                        targetGroupCode = "1";
                    }
                }
                else
                {
                    targetGroupCode = tmp.Entity.GroupId;
                  
                }
                var dragRows = e.DraggedRows.Cast<TreeListNode>().Select(p => p.Content as TreeItemBase).ToList();

                // Dropping on row 0 while any recorded item had no parent queues a move of the
                // recorded items under the first root node.
                if (e.HitInfo.RowHandle == 0)
                {
                    var targetItem = sourceTree.Any(pair => pair.Key.Parent == null);
                    if (targetItem)
                    {
                        // BeginInvoke queues the move on the dispatcher, so it runs only after
                        // this handler returns.
                        Application.Current.Dispatcher.BeginInvoke(new Action(()=>MoveInRoot(sourceTree)));

                    }
                }

                var viewmodel = this.DataContext as UserGroupViewModel;
                // No usable target, for example a user row, so the items are restored to their
                // recorded parents.
                if (string.IsNullOrEmpty(targetGroupCode))
                {
                    //操作失败
                    Application.Current.Dispatcher.BeginInvoke(new Action(()=>
                    MoveBack(sourceTree)));
                    return;
                }
                try
                {
                    // The view model performs the actual move; an IVSException rolls the tree back
                    // and shows the error.
                    if (viewmodel != null) viewmodel.Move(dragRows, targetGroupCode);
                }
                catch (IVSException ex)
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(()=>
                    MoveBack(sourceTree)));
                    MessageBoxDialog.ShowIVSException(ex, null, null);
                }
            }
        }

        #region move

        /// <summary>
        /// Requires RootDataSource to have at least one entry; each recorded item is detached from
        /// its current parent, or from the root list, and re-attached under that first entry.
        /// </summary>
        void MoveInRoot(Dictionary<TreeItemBase, TreeItemBase> sourceTree)
        {

            this.treeList.BeginDataUpdate();
            var viewmodel = this.DataContext as UserGroupViewModel;
            if (viewmodel != null)
            {
                var rootItem = viewmodel.TreeViewModel.RootDataSource[0];
                foreach (var item in sourceTree)
                {
                    if (item.Key.Parent != null)
                    {
                        item.Key.Parent.Children.Remove(item.Key);
                    }
                    else
                    {
                        viewmodel.TreeViewModel.RootDataSource.Remove(item.Key);
                    }
                    rootItem.Children.Add(item.Key);
                    item.Key.Parent = rootItem;
                }
            }

            this.treeList.EndDataUpdate();
        }
        #endregion

        /// <summary>
        /// Depth-first search that sets isInChildren when targetItem is anywhere below parent; it
        /// keeps searching other branches after a hit, but the flag only ever becomes true.
        /// </summary>
        void FindItemInChildren(TreeItemBase parent, TreeItemBase targetItem)
        {
            if (parent.Children.Contains(targetItem))
            {
                this.isInChildren = true;
            }
            else
            {
                parent.Children.ForEach(p => FindItemInChildren(p, targetItem));
            }
        }

        /// <summary>
        /// Called by the view model; any exception is logged here and is not passed back to the
        /// view model.
        /// </summary>
        void ExpandAllNodes()
        {
            try
            {
                Application.Current.Dispatcher.CheckAndInvoke(() =>this.treeList.View.ExpandAllNodes());
                
            }
            catch (Exception ex)
            {
                LogService.Error(ex);
            }
        }
    }





}
