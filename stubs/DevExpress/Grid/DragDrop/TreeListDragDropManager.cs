// Stands in for DevExpress WPF controls (a commercial library no registry serves): drag and drop of
// TreeListView rows. StartDrag may refuse the drag, DragOver may refuse the drop; on a drop, Drop is
// raised, the dragged items are moved in the data collections, then Dropped is raised.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public class TreeListDragDropManager : DataViewDragDropManager
    {
        private Point start;
        private TreeListViewHitInfo down, over;
        private List<TreeListNode> dragged;
        private bool canDrop;

        public event EventHandler<TreeListStartDragEventArgs> StartDrag;
        public event EventHandler<TreeListDragOverEventArgs> DragOver;
        public event EventHandler<TreeListDropEventArgs> Drop;
        public event EventHandler<TreeListDroppedEventArgs> Dropped;

        private TreeListView View => (TreeListView)AssociatedObject;

        protected override void OnAttached()
        {
            View.Table.AllowDrop = true;
            View.Table.PreviewMouseLeftButtonDown += OnMouseDown;
            View.Table.PreviewMouseMove += OnMouseMove;
            View.Table.DragOver += OnDragOver;
            View.Table.Drop += OnDrop;
        }

        protected override void OnDetaching()
        {
            View.Table.PreviewMouseLeftButtonDown -= OnMouseDown;
            View.Table.PreviewMouseMove -= OnMouseMove;
            View.Table.DragOver -= OnDragOver;
            View.Table.Drop -= OnDrop;
        }

        private void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            start = e.GetPosition(View.Table);
            down = View.CalcHitInfo(e.OriginalSource as DependencyObject);
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed || down == null || down.RowHandle < 0 || dragged != null) return;
            var moved = e.GetPosition(View.Table) - start;
            if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance) return;
            var hit = down;
            down = null;
            // The selected rows are dragged, or the row under the mouse alone when it is not selected.
            var rows = View.Table.SelectedItems.OfType<TreeListNode>().ToList();
            var node = View.GetNodeByRowHandle(hit.RowHandle);
            if (!rows.Contains(node)) rows = new List<TreeListNode> { node };
            var args = new TreeListStartDragEventArgs(this, hit, rows);
            StartDrag?.Invoke(this, args);
            if (!args.CanDrag) return;
            dragged = rows;
            try { System.Windows.DragDrop.DoDragDrop(View.Table, new DataObject(this), DragDropEffects.Move); }
            finally { dragged = null; }
        }

        private void OnDragOver(object sender, DragEventArgs e)
        {
            e.Handled = true;
            canDrop = false;
            e.Effects = DragDropEffects.None;
            if (dragged == null) return;
            over = View.CalcHitInfo(e.OriginalSource as DependencyObject);
            var target = View.GetNodeByRowHandle(over.RowHandle);
            var row = ItemsControl.ContainerFromElement(View.Table, e.OriginalSource as DependencyObject) as DataGridRow;
            var y = row == null ? 0 : e.GetPosition(row).Y / row.ActualHeight;
            ViewInfo.DropTargetRow = target?.Content;
            ViewInfo.DropTargetType = target == null ? DropTargetType.None : y < 0.25 ? DropTargetType.InsertRowsBefore
                : y > 0.75 ? DropTargetType.InsertRowsAfter : DropTargetType.InsertRowsIntoNode;
            var args = new TreeListDragOverEventArgs(this, over, dragged);
            DragOver?.Invoke(this, args);
            canDrop = args.AllowDrop && AllowDrop && target != null;
            if (canDrop) e.Effects = DragDropEffects.Move;
        }

        private void OnDrop(object sender, DragEventArgs e)
        {
            e.Handled = true;
            if (dragged == null || !canDrop) return;
            var target = View.GetNodeByRowHandle(over.RowHandle);
            Drop?.Invoke(this, new TreeListDropEventArgs(this, over, dragged));
            Move(target, ViewInfo.DropTargetType);
            Dropped?.Invoke(this, new TreeListDroppedEventArgs(this, over, dragged, target));
        }

        private void Move(TreeListNode target, DropTargetType type)
        {
            // A row cannot go into itself or below itself.
            for (var n = target; n != null; n = n.ParentNode) if (dragged.Contains(n)) return;
            var into = type == DropTargetType.InsertRowsIntoNode;
            var destination = into ? View.ChildrenOf(target.Content) as IList : View.ListOf(target.ParentNode);
            if (destination == null) return;
            View.Owner.BeginDataUpdate();
            foreach (var node in dragged) View.ListOf(node.ParentNode)?.Remove(node.Content);
            var index = into ? destination.Count : destination.IndexOf(target.Content) + (type == DropTargetType.InsertRowsAfter ? 1 : 0);
            foreach (var node in dragged) destination.Insert(index++, node.Content);
            View.Owner.EndDataUpdate();
        }
    }
}
