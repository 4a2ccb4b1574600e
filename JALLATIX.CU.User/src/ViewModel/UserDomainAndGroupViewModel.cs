using JALLATIX.CU.Common.ViewModel;
using System.Windows.Input;
using JALLATIX.CU.Entity.DTO;
using System.Threading.Tasks;
using JALLATIX.CU.Common.Utils;
using System.Windows;
using JALLATIX.CU.UserBusiness;
namespace JALLATIX.CU.User.ViewModel
{
    public class UserDomainAndGroupViewModel : DomainTreeViewModel
    {
        public bool? DialogResult
        {
            get
            {
                return Get(() => DialogResult);
            }
            set
            {
                Set(() => DialogResult, value);
            }

        }
        public TreeItemViewModelBase SelectedItem
        {
            get
            {
                return Get(() => SelectedItem);
            }
            set
            {
                Set(() => SelectedItem, value);
            }
        }

        public ICommand UserMoveCommand
        {
            get
            {
                return new DelegateCommand(UserMove);
            }
        }
        public ICommand CancelCommand
        {
            get
            {
                return new DelegateCommand(this.CancleUserMove);
            }
        }

        private void UserMove()
        {
            DialogResult = true;
        }
        private void CancleUserMove()
        {
            DialogResult = false;
        }

        public UserDomainAndGroupViewModel(string domainCode)
        {
            LoadTreeData(domainCode);
        }
        private void LoadTreeData(string domainCode)
        {
            UserTreeViewModel TreeViewModel = new UserTreeViewModel();
            TreeViewModel.IsLoading = true;
            TreeViewModel.ClearData();
            Task.Factory.StartNew(() =>
            {
                TreeViewModel.LoadDomainDataAndAddUser(domainCode);
                RootDataSource = TreeViewModel.RootDataSource;
            });
        }
    }
}
