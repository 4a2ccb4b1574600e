using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Common.Utils
{
    public class DXTreeListHelper
    {
        /// <summary>Makes the tree show its items' check states again (items may change them without notice).</summary>
        public static void RaiseVisibleItemChecked(TreeListControl treeList)
        {
            TreeListNode node;
            for (var i = 0; (node = treeList.View.GetNodeByRowHandle(i)) != null; i++) (node.Content as TreeItemBase)?.RaiseIsCheckedChanged();
        }

        /// <summary>Turns the check of the selected items over, through the tree view model's CheckItemCommand when it has one.</summary>
        public static void CheckSelectedRows(TreeListControl treeList)
        {
            var command = TypeDescriptor.GetProperties(treeList.DataContext ?? new object())["CheckItemCommand"]?.GetValue(treeList.DataContext) as ICommand;
            foreach (var item in treeList.View.SelectedRows.OfType<TreeItemBase>().Where(p => p.IsEnabled))
            {
                item.IsChecked = item.IsChecked != true;
                command?.Execute(item);
            }
            RaiseVisibleItemChecked(treeList);
        }

        /// <summary>
        /// Opens the editor of the cell (row handle, column index), also in a tree that the user cannot
        /// edit otherwise; once the edit is committed, commit gets the row's item, the new value and the
        /// old one.
        /// </summary>
        public void EditTreeListCell(TreeListControl treeList, int rowHandle, int column, Action<object, object, object> commit)
        {
            var node = treeList.View.GetNodeByRowHandle(rowHandle);
            var grid = FindGrid(treeList);
            if (node == null || grid == null || column < 0 || column >= grid.Columns.Count) return;
            var field = TypeDescriptor.GetProperties(node.Content)[treeList.Columns[column].FieldName ?? string.Empty];
            var oldValue = field?.GetValue(node.Content);
            var readOnly = grid.IsReadOnly;
            EventHandler<DataGridCellEditEndingEventArgs> ending = null;
            ending = (s, e) =>
            {
                grid.CellEditEnding -= ending;
                grid.Dispatcher.BeginInvoke(new Action(() => grid.IsReadOnly = readOnly));
                if (e.EditAction == DataGridEditAction.Commit)
                    grid.Dispatcher.BeginInvoke(new Action(() => commit(node.Content, field?.GetValue(node.Content), oldValue)));
            };
            grid.CellEditEnding += ending;
            grid.IsReadOnly = false;
            grid.CurrentCell = new DataGridCellInfo(node, grid.Columns[column]);
            grid.BeginEdit();
        }

        private static DataGrid FindGrid(DependencyObject element)
        {
            if (element is DataGrid) return (DataGrid)element;
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                var grid = FindGrid(VisualTreeHelper.GetChild(element, i));
                if (grid != null) return grid;
            }
            return null;
        }
    }
}
