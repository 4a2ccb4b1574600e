using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.User.Interface;
using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    /// The password rule of a role; the caller loads the rule into the view model and takes it back
    /// when the dialog returns true.
    /// </summary>
    public partial class WinPasswdRule : IUserRolePWDRule
    {
        public WinPasswdRule()
        {
            InitializeComponent();
            var viewModel = new PasswordRuleViewModel { IRuleView = this };
            tbPwdMinLength.TextChanged += viewModel.PWDMinLengthChanged;
            tbPWDExpireTime.TextChanged += viewModel.PWDExpireTimeChanged;
            DataContext = viewModel;
        }

        public void SetRolePWDRuleDiffer(int minValue, int maxValue)
        {
            TextBoxValidationRulesSetting.SetTxtRangeRule(tbPwdDiferentNumber, minValue, maxValue, tbPwdDiferentNumber.Text);
        }

        public void SetRolePWDRuleExpireNotifyTime(int minValue, int maxValue)
        {
            TextBoxValidationRulesSetting.SetTxtRangeRule(tbPWDExpireNotifyTime, minValue, maxValue, tbPWDExpireNotifyTime.Text);
        }
    }
}
