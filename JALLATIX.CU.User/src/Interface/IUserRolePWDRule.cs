namespace JALLATIX.CU.User.Interface
{
    /// <summary>
    /// The view that shows a role's password rule: the view model hands it the allowed ranges of
    /// the differing-characters and expiry-notice boxes.
    /// </summary>
    public interface IUserRolePWDRule
    {
        void SetRolePWDRuleDiffer(int minValue, int maxValue);

        void SetRolePWDRuleExpireNotifyTime(int minValue, int maxValue);
    }
}
