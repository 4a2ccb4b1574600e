// Stands in for DevExpress WPF controls (a commercial library no registry serves): TreeListView, the view
// of a TreeListControl. Each data item becomes a TreeListNode, its children read from ChildNodesPath;
// the rows shown are the nodes whose parents are all expanded.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;

namespace DevExpress.Xpf.Grid
{
    public class TreeListView : DataViewBase
    {
        internal const int InvalidRowHandle = int.MinValue;
        private static readonly object IndentTag = new object();
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();
        private readonly List<INotifyCollectionChanged> watched = new List<INotifyCollectionChanged>();
        private List<TreeListNode> roots = new List<TreeListNode>();
        private ObservableCollection<TreeListNode> rows = new ObservableCollection<TreeListNode>();
        private string childNodesPath;

        public TreeListView()
        {
            Table.MouseDoubleClick += (s, e) =>
            {
                var hit = CalcHitInfo(e.OriginalSource as DependencyObject);
                if (hit.RowHandle >= 0 && hit.HitTest != TreeListViewHitTest.Indent) RowDoubleClick?.Invoke(this, new RowDoubleClickEventArgs(hit));
            };
        }

        /// <summary>Name of the data item's property that holds its child items.</summary>
        public string ChildNodesPath { get => childNodesPath; set { childNodesPath = value; Reload(); } }

        public TreeListNode FocusedNode { get => GetNodeByContent(FocusedRow); set => FocusedRow = value?.Content; }

        public int FocusedRowHandle { get => FocusedNode?.RowHandle ?? InvalidRowHandle; set => FocusedNode = GetNodeByRowHandle(value); }

        public event EventHandler<RowDoubleClickEventArgs> RowDoubleClick;

        /// <summary>Raised when an edited cell is committed; SetError rejects the value.</summary>
        public event EventHandler<TreeListCellValidationEventArgs> ValidateCell;

        public TreeListNode GetNodeByContent(object content) => content == null ? null : nodes.FirstOrDefault(n => Equals(n.Content, content));

        public TreeListNode GetNodeByRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < nodes.Count ? nodes[rowHandle] : null;

        public void SelectNode(TreeListNode node)
        {
            if (node == null || !rows.Contains(node)) return;
            if (Table.SelectionMode == DataGridSelectionMode.Single) Table.SelectedItem = node;
            else if (!Table.SelectedItems.Contains(node)) Table.SelectedItems.Add(node);
        }

        public void UnselectNode(TreeListNode node)
        {
            if (node != null) Table.SelectedItems.Remove(node);
        }

        public void ExpandNode(int rowHandle)
        {
            var node = GetNodeByRowHandle(rowHandle);
            if (node != null) node.IsExpanded = true;
        }

        public void ExpandAllNodes()
        {
            foreach (var node in nodes) node.Expanded = true;
            Owner?.ShowRows();
        }

        internal override object ItemOf(object row) => GetNodeByContent(row);

        /// <summary>Builds the nodes anew, keeping which contents were expanded; row handles run depth first from 0.</summary>
        internal override void Reload()
        {
            foreach (var source in watched) source.CollectionChanged -= OnSourceChanged;
            watched.Clear();
            var expanded = new HashSet<object>(nodes.Where(n => n.Expanded).Select(n => n.Content));
            nodes.Clear();
            roots = Build(Owner?.ItemsSource as IEnumerable, null, expanded);
            Owner?.ShowRows();
        }

        private List<TreeListNode> Build(IEnumerable items, TreeListNode parent, HashSet<object> expanded)
        {
            var list = new List<TreeListNode>();
            if (items == null) return list;
            if (items is INotifyCollectionChanged source)
            {
                source.CollectionChanged += OnSourceChanged;
                watched.Add(source);
            }
            foreach (var item in items)
            {
                var node = new TreeListNode(this, item, parent, nodes.Count) { Expanded = expanded.Contains(item) };
                nodes.Add(node);
                list.Add(node);
                node.Nodes = Build(ChildrenOf(item), node, expanded);
            }
            return list;
        }

        private void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e) => Reload();

        internal IEnumerable ChildrenOf(object content) => content == null || string.IsNullOrEmpty(ChildNodesPath) ? null
            : TypeDescriptor.GetProperties(content)[ChildNodesPath]?.GetValue(content) as IEnumerable;

        internal IList ListOf(TreeListNode parent) => (parent == null ? Owner?.ItemsSource : ChildrenOf(parent.Content)) as IList;

        internal override void ShowRows()
        {
            var selected = SelectedRows;
            var focused = GetNodeByContent(FocusedRow);
            Syncing = true;
            Table.ItemsSource = rows = new ObservableCollection<TreeListNode>(Visible(roots));
            foreach (var row in selected) SelectNode(GetNodeByContent(row));
            if (focused != null && rows.Contains(focused))
            {
                Table.CurrentItem = focused;
                if (Table.SelectionMode == DataGridSelectionMode.Single) SelectNode(focused);
            }
            Syncing = false;
            if (focused == null) SetCurrentValue(FocusedRowProperty, null);
        }

        private static IEnumerable<TreeListNode> Visible(IEnumerable<TreeListNode> list)
        {
            foreach (var node in list)
            {
                yield return node;
                if (!node.Expanded) continue;
                foreach (var child in Visible(node.Nodes)) yield return child;
            }
        }

        internal void OnExpandedChanged(TreeListNode node)
        {
            var i = rows.IndexOf(node) + 1;
            if (i == 0) return;
            if (node.Expanded) foreach (var child in Visible(node.Nodes)) rows.Insert(i++, child);
            else while (i < rows.Count && rows[i].Level > node.Level) rows.RemoveAt(i);
        }

        /// <summary>The first column's cells start with the row's indent and its expand button.</summary>
        internal override FrameworkElement WrapCell(ColumnBase column, object item, FrameworkElement cell)
        {
            var node = item as TreeListNode;
            if (node == null || Owner.Columns.IndexOf(column) != 0) return cell;
            var expander = new ToggleButton
            {
                Width = 16, Focusable = false, Content = node.Expanded ? "-" : "+",
                Visibility = node.Nodes.Count > 0 ? Visibility.Visible : Visibility.Hidden
            };
            expander.Checked += (s, e) => expander.Content = "-";
            expander.Unchecked += (s, e) => expander.Content = "+";
            expander.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsExpanded") { Source = node });
            var indent = new Border { Padding = new Thickness(node.Level * 16, 0, 0, 0), Background = Brushes.Transparent, Child = expander, Tag = IndentTag };
            DockPanel.SetDock(indent, Dock.Left);
            var panel = new DockPanel();
            panel.Children.Add(indent);
            panel.Children.Add(cell);
            return panel;
        }

        internal TreeListViewHitInfo CalcHitInfo(DependencyObject source)
        {
            var test = TreeListViewHitTest.None;
            for (var d = source; d != null && d != Table; d = d is Visual ? VisualTreeHelper.GetParent(d) : LogicalTreeHelper.GetParent(d))
            {
                if (d is DataGridRowHeader) test = TreeListViewHitTest.RowIndicator;
                else if (test == TreeListViewHitTest.None && (d as FrameworkElement)?.Tag == IndentTag) test = TreeListViewHitTest.Indent;
                if (d is DataGridRow row && row.Item is TreeListNode node)
                    return new TreeListViewHitInfo(node.RowHandle, test);
            }
            return new TreeListViewHitInfo(InvalidRowHandle, TreeListViewHitTest.None);
        }

        internal override string ValidateValue(object row, ColumnBase column, object value)
        {
            var args = new TreeListCellValidationEventArgs(value);
            ValidateCell?.Invoke(this, args);
            return args.ErrorContent;
        }
    }
}
