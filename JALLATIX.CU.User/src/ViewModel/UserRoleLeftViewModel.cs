using System.Linq;
using System.Windows.Input;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.UserBusiness;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.User.ViewModel
{
    /// <summary>
    /// Left pane of the roles screen: the domains with their roles. Choosing a role shows it in the
    /// right pane (its child UserRoleRightViewModel); New starts a role, from the chosen one if any.
    /// </summary>
    public class UserRoleLeftViewModel : DomainTreeViewModel
    {
        private readonly UserRoleBusiness _roleBusiness = new UserRoleBusiness();

        public UserRoleLeftViewModel()
        {
            NewRoleCommand = new DelegateCommand(NewRole, o => SelectedDomainEntity != null);
            RefreshCommand = new DelegateCommand(Refresh);
        }

        public ICommand NewRoleCommand { get; set; }

        public ICommand RefreshCommand { get; set; }

        private UserRoleRightViewModel RightViewModel
        {
            get { return GetChild<UserRoleRightViewModel>(); }
        }

        public TreeItemBase SelectedItem
        {
            get { return Get(() => SelectedItem); }
            set
            {
                var role = value as RoleItemViewModel;
                var previous = SelectedItem;
                Set(() => SelectedItem, value);
                // The right pane may refuse to drop unsaved edits: the selection then goes back.
                if (RightViewModel != null && !RightViewModel.SetRoleInfo(role == null ? null : role.Entity))
                {
                    Set(() => SelectedItem, previous);
                }
            }
        }

        public RoleItemViewModel SelectedRole
        {
            get { return SelectedItem as RoleItemViewModel; }
        }

        public DomainEntity SelectedDomainEntity
        {
            get
            {
                var domain = SelectedItem == null ? null : SelectedItem.GetParentByItemType(TreeItemType.Domain) as DomainTreeItem;
                return domain == null ? null : domain.Entity;
            }
        }

        private void NewRole()
        {
            RightViewModel.NewRole(SelectedRole == null ? null : SelectedRole.Entity);
        }

        /// <summary>Reloads the domains and the roles of each.</summary>
        public void Refresh()
        {
            try
            {
                LoadLocalDomainInfo(false);
                foreach (var domain in _domainList.ToList())
                {
                    foreach (var role in _roleBusiness.LoadRoleInfo(domain.Entity.DomainCode))
                    {
                        role.Domain = domain.Entity;
                        domain.AddChild(new RoleItemViewModel(role));
                    }
                }
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
            }
        }
    }
}
