using System;
using System.Windows.Controls;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>
    /// The alarm areas with their alarm points to check; its DataContext is its AlarmAreaTreeViewModel
    /// (its own one unless one is given). SelectedItemsChange tells of the user's checks.
    /// </summary>
    public class CtrlAlarmAreaTree : UserControl
    {
        public CtrlAlarmAreaTree()
        {
            var treeList = new TreeListBase();
            treeList.SetBinding(TreeListBase.ShowCheckBoxProperty, "IsShowCheckBox");
            Content = treeList;
            DataContextChanged += (s, e) =>
            {
                var old = e.OldValue as AlarmAreaTreeViewModel;
                if (old != null) old.SelectedItemChanged -= OnChecked;
                var tree = e.NewValue as AlarmAreaTreeViewModel;
                if (tree != null) tree.SelectedItemChanged += OnChecked;
            };
            DataContext = new AlarmAreaTreeViewModel(true, true);
            Loaded += (s, e) =>
            {
                var tree = DataContext as AlarmAreaTreeViewModel;
                if (tree != null && tree.RootDataSource.Count == 0 && !tree.IsLoading) tree.RefreshTree();
            };
        }

        public event Action SelectedItemsChange;

        private void OnChecked(object sender, SelectionChangeEventArgs<TreeItemBase> e)
        {
            SelectedItemsChange?.Invoke();
        }
    }
}
