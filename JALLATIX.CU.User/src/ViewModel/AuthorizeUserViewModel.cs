using System.Linq;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.UserBusiness;
using JALLATIX.EIVS.CoreService.Exceptions;

namespace JALLATIX.CU.User.ViewModel
{
    /// <summary>
    /// Page of the new-user wizard after the users were created: their priority, saved to each of
    /// them when the page is left.
    /// </summary>
    public class AuthorizeUserViewModel : WizardPageViewModel
    {
        private readonly UserManageBusiness _userManageBusiness = new UserManageBusiness();

        public AuthorizeUserViewModel()
        {
            CloudPriority = 9;
        }

        public int CloudPriority
        {
            get { return Get(() => CloudPriority); }
            set { Set(() => CloudPriority, value); }
        }

        public override bool LeaveCurrentPage()
        {
            try
            {
                foreach (var user in Container.GetPage<CreateUserViewModel>().AddUserItems.Select(p => p.Entity).Where(p => p.CloudPriority != CloudPriority))
                {
                    var detail = _userManageBusiness.ViewDetail(user);
                    detail.CloudPriority = CloudPriority;
                    _userManageBusiness.ModifyUser(detail);
                    user.CloudPriority = CloudPriority;
                }
            }
            catch (IVSException ex)
            {
                MessageBoxDialog.ShowIVSException(ex);
                return false;
            }
            return true;
        }
    }
}
