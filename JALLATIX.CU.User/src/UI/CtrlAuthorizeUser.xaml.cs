namespace JALLATIX.CU.User.UI
{
    /// <summary>Wizard page of the priority of the new users (AuthorizeUserViewModel).</summary>
    public partial class CtrlAuthorizeUser
    {
        public CtrlAuthorizeUser()
        {
            InitializeComponent();
        }
    }
}
