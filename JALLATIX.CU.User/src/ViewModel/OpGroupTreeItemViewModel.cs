/*
 * Shows an operation-group entity as a tree item. The constructor sets two inherited flags to
 * false. DisplayText resolves the stored group name through FindResource on each read.
 */
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.User.ViewModel
{
    /// <summary>
    /// 操作组树 OpGroupTreeItemViewModel
    /// </summary>
    public class OpGroupTreeItemViewModel : TreeItemViewModelBase<OpGroupEntity>
    {
        public OpGroupTreeItemViewModel(OpGroupEntity entity)
            : base(entity)
        {
            // Both base flags are cleared here for every group item, before any binding reads
            // them.
            IsCheckedSetParentChecked = false;
            IsThreeType = false;
        }

        public override string DisplayText
        {
            // The getter returns the resolved text, but the setter stores the raw value, so the
            // shown text can differ from what was set.
            get { return Entity.OpGroupName.FindResource(); }
            set
            {
                Entity.OpGroupName = value;
                NotifyPropertyChanged(() => DisplayText);
            }
        }
    }
}
