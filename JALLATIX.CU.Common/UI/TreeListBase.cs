using System;
using System.Windows;
using System.Windows.Data;
using DevExpress.Xpf.Grid;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>
    /// The tree list of the client's trees: one column of nodes (check box, image, text) over a tree
    /// view model's RootDataSource, the focused node two-way with its TreeViewSelectItem.
    /// </summary>
    public class TreeListBase : TreeListControl
    {
        public static readonly DependencyProperty ShowCheckBoxProperty = DependencyProperty.Register("ShowCheckBox", typeof(bool), typeof(TreeListBase), new PropertyMetadata(true));

        private static ResourceDictionary templates;

        public TreeListBase()
        {
            templates = templates ?? (ResourceDictionary)Application.LoadComponent(new Uri("/JALLATIX.CU.Common;component/Themes/TreeTemplates.xaml", UriKind.Relative));
            View = new BaseDevTreeListView { AllowEditing = false, ShowColumnHeaders = false, ShowIndicator = false, AutoWidth = true };
            Columns.Add(new TreeListColumn { FieldName = "DisplayText", CellTemplate = (DataTemplate)templates["TreeNodeTemplate"] });
            SetViewModel(null);
        }

        public bool ShowCheckBox { get => (bool)GetValue(ShowCheckBoxProperty); set => SetValue(ShowCheckBoxProperty, value); }

        /// <summary>Shows the tree view model (null: the one that is the DataContext).</summary>
        protected void SetViewModel(object treeViewModel)
        {
            SetBinding(ItemsSourceProperty, treeViewModel == null ? new Binding("RootDataSource") : new Binding("RootDataSource") { Source = treeViewModel });
            BindingOperations.SetBinding(View, DataViewBase.FocusedRowProperty, treeViewModel == null
                ? new Binding("DataContext.TreeViewSelectItem") { Source = this, Mode = BindingMode.TwoWay }
                : new Binding("TreeViewSelectItem") { Source = treeViewModel, Mode = BindingMode.TwoWay });
        }
    }
}
