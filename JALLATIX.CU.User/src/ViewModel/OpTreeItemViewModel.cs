/*
 * Shows a permission entity as a tree item. The constructor only passes the entity to the base.
 * DisplayText reads the name through FindResource and writes it raw.
 */
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.User.ViewModel
{
    /// <summary>
    /// 权限树 OpTreeItemViewModel
    /// </summary>
    public class OpTreeItemViewModel : TreeItemViewModelBase<OpEntity>
    {
        public OpTreeItemViewModel(OpEntity entity)
            : base(entity)
        { }

        public override string DisplayText
        {
            // The stored OpName goes through FindResource on every read. The setter keeps the
            // value as given.
            get { return Entity.OpName.FindResource(); }
            set
            {
                Entity.OpName = value;
                NotifyPropertyChanged(() => DisplayText);
            }
        }
    }
}
