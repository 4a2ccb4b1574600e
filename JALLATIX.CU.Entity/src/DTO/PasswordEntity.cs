/*
 * Holds a password and a confirmation value as two plain strings with virtual accessors, and the
 * class itself never compares or checks them.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public class PasswordEntity
    {
        private string _Password;
        public virtual string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        private string _ConfirmPassword;
        public virtual string ConfirmPassword
        {
            get { return _ConfirmPassword; }
            set { _ConfirmPassword = value; }
        }
    }
}
