using System;
using System.Linq;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>
    /// A node of a check tree that keeps itself consistent: checking it checks its children, and its
    /// parent becomes checked when all children are, unchecked when none are, else undetermined
    /// (unchecked when the parent has two states only).
    /// </summary>
    public abstract class TreeItemViewModelBase : PropertyChangedNotifier
    {
        private bool? isChecked = false;
        private bool isEnable = true;

        public TreeItemViewModelBase Parent { get; set; }

        public ObservableCollectionAdv<TreeItemViewModelBase> Children { get; } = new ObservableCollectionAdv<TreeItemViewModelBase>();

        /// <summary>Whether a change of this node's state updates its parent.</summary>
        public bool IsCheckedSetParentChecked { get; set; } = true;

        /// <summary>Whether the node can be undetermined.</summary>
        public bool IsThreeType { get; set; } = true;

        public bool IsEnable
        {
            get { return isEnable; }
            set
            {
                isEnable = value;
                NotifyPropertyChanged("IsEnable");
            }
        }

        public virtual string DisplayText { get; set; }

        public event Action<TreeItemViewModelBase, bool?> CheckedChanged;

        public bool? IsChecked
        {
            get { return isChecked; }
            set { SetChecked(value, true, true); }
        }

        private void SetChecked(bool? value, bool toChildren, bool toParent)
        {
            if (value == null && !IsThreeType) value = false;
            // The children get the state also when the node's own state is unchanged: a two-state
            // node stays unchecked while only some of its children are checked.
            bool changed = isChecked != value;
            if (changed)
            {
                isChecked = value;
                NotifyPropertyChanged("IsChecked");
                CheckedChanged?.Invoke(this, value);
            }
            if (toChildren && value.HasValue)
                foreach (var child in Children) child.SetChecked(value, true, false);
            if (changed && toParent && IsCheckedSetParentChecked && Parent != null)
            {
                var all = Parent.Children.All(c => c.IsChecked == true);
                Parent.SetChecked(all ? true : Parent.Children.Any(c => c.IsChecked != false) ? (bool?)null : false, false, true);
            }
        }
    }

    public abstract class TreeItemViewModelBase<T> : TreeItemViewModelBase
    {
        protected TreeItemViewModelBase(T entity)
        {
            Entity = entity;
        }

        public T Entity { get; set; }
    }
}
