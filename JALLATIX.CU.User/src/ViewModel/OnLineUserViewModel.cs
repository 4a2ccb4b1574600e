/*
 * Shows an online-user entity as a tree node labelled by its login name. Each instance starts with
 * an empty child collection. DisplayText reads and writes Entity.LoginName directly.
 */
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO.User;

namespace JALLATIX.CU.User.ViewModel
{
    /// <summary>
    /// 操作员树 OnLineUserViewModel
    /// </summary>
    public class OnLineUserViewModel : TreeItemBase<OnLineUserEntity>
    {
        public OnLineUserViewModel(OnLineUserEntity entity)
            : base(entity)
        {
            Children = new ObservableCollectionAdv<TreeItemBase>();
        }
        public override string DisplayText
        {
            get { return Entity.LoginName; }
            set
            {
                Entity.LoginName = value;
                NotifyPropertyChanged(() => DisplayText);
            }
        }
    }
}
