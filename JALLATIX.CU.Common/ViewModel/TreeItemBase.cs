using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>
    /// A node of the device, user and domain trees: its parent, its children and its check state
    /// (null: some children checked). The tree view models set the states of a node's relatives.
    /// </summary>
    public abstract class TreeItemBase : PropertyChangedNotifier
    {
        private bool? isChecked = false;
        private bool isEnabled = true;

        public TreeItemBase Parent { get; set; }

        public ObservableCollectionAdv<TreeItemBase> Children { get; set; } = new ObservableCollectionAdv<TreeItemBase>();

        public abstract object EntityObject { get; }

        public virtual bool? IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                NotifyPropertyChanged("IsChecked");
            }
        }

        /// <summary>False keeps the node's check box from changing.</summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set
            {
                isEnabled = value;
                NotifyPropertyChanged("IsEnabled");
            }
        }

        public virtual string DisplayText { get; set; }

        public virtual TreeItemType ItemType => TreeItemType.Unset;

        /// <summary>1 for a root node, one more for each level below.</summary>
        public virtual int TreeLevel => Parent == null ? 1 : Parent.TreeLevel + 1;

        /// <summary>This node or the nearest ancestor of the type, or null.</summary>
        public TreeItemBase GetParentByItemType(TreeItemType itemType)
        {
            var item = this;
            while (item != null && item.ItemType != itemType) item = item.Parent;
            return item;
        }

        /// <summary>Tells the view the check state again (subclasses that keep their own state do not).</summary>
        public void RaiseIsCheckedChanged()
        {
            NotifyPropertyChanged("IsChecked");
        }

        /// <summary>Adds the child and makes this node its parent.</summary>
        public void AddChild(TreeItemBase child)
        {
            child.Parent = this;
            Children.Add(child);
        }

        public override string ToString() => DisplayText;
    }

    public abstract class TreeItemBase<T> : TreeItemBase
    {
        protected TreeItemBase(T entity)
        {
            Entity = entity;
        }

        public T Entity { get; set; }

        public override object EntityObject => Entity;
    }
}
