using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.User.ViewModel;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.User.UI
{
    /// <summary>
    /// New-user wizard: create the users, give them their priority, place them in groups. The caller
    /// sets the target group, domain and the user tree before showing it.
    /// </summary>
    public partial class WinWizardAddUser
    {
        public WinWizardAddUser()
        {
            InitializeComponent();
            // The directory-user helper finds this window by its title.
            Title = "NewUserWizardTitle".FindResource();
        }

        private CreateUserViewModel CreateUser
        {
            get { return (CreateUserViewModel)createUserPage.DataContext; }
        }

        public string GroupID
        {
            get { return CreateUser.GroupID; }
            set { CreateUser.GroupID = value; }
        }

        public string DomainCode
        {
            get { return CreateUser.DomainCode; }
            set { CreateUser.DomainCode = value; }
        }

        public ObservableCollectionAdv<TreeItemBase> UserRootDataSource
        {
            get { return CreateUser.UserRootDataSource; }
            set { CreateUser.UserRootDataSource = value; }
        }
    }
}
