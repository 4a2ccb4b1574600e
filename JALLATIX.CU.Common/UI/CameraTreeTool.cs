using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>
    /// The search box over a camera tree (text in the DataContext's SearchText): Enter goes to the next
    /// node whose text contains it.
    /// </summary>
    public class CameraTreeTool : UserControl
    {
        private TreeItemBase found;

        public CameraTreeTool()
        {
            var box = new TextBox { Margin = new Thickness(2) };
            box.SetBinding(TextBox.TextProperty, new Binding("SearchText") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            box.KeyDown += (s, e) => { if (e.Key == Key.Enter) FindNext(box.Text); };
            Content = box;
        }

        public CameraTreeView TreeView { get; set; }

        private void FindNext(string text)
        {
            if (TreeView == null || string.IsNullOrEmpty(text)) return;
            var items = Flatten(TreeView.ItemsSource as IEnumerable).ToList();
            var matches = items.Where(p => (p.DisplayText ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            if (matches.Count == 0) return;
            found = matches.SkipWhile(p => p != found).Skip(1).FirstOrDefault() ?? matches[0];
            ExpandToRow(found, TreeView, p => p.Parent, true);
        }

        private static IEnumerable<TreeItemBase> Flatten(IEnumerable items)
        {
            foreach (var item in (items ?? new TreeItemBase[0]).OfType<TreeItemBase>())
            {
                yield return item;
                foreach (var child in Flatten(item.Children)) yield return child;
            }
        }

        /// <summary>Expands the nodes above the item; isFocus also makes the item the focused row.</summary>
        public static void ExpandToRow(TreeItemBase item, TreeListControl treeList, Func<TreeItemBase, TreeItemBase> parent, bool isFocus)
        {
            var above = new List<TreeItemBase>();
            for (var p = parent(item); p != null; p = parent(p)) above.Insert(0, p);
            foreach (var p in above)
            {
                var node = treeList.View.GetNodeByContent(p);
                if (node != null) node.IsExpanded = true;
            }
            if (isFocus) treeList.View.FocusedRow = item;
        }
    }
}
