// Stands in for DevExpress WPF controls (a commercial library no registry serves): a TreeListView row
// over one data item (Content).
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Xpf.Grid
{
    public class TreeListNode : INotifyPropertyChanged
    {
        private readonly TreeListView view;
        internal bool Expanded;
        internal List<TreeListNode> Nodes = new List<TreeListNode>();

        internal TreeListNode(TreeListView view, object content, TreeListNode parentNode, int rowHandle)
        {
            this.view = view;
            Content = content;
            ParentNode = parentNode;
            RowHandle = rowHandle;
            Level = parentNode == null ? 0 : parentNode.Level + 1;
        }

        public object Content { get; }
        public TreeListNode ParentNode { get; }
        public int RowHandle { get; }
        internal int Level { get; }

        public bool IsExpanded
        {
            get => Expanded;
            set
            {
                if (Expanded == value) return;
                Expanded = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsExpanded)));
                view.OnExpandedChanged(this);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
