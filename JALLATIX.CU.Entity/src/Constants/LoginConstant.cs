/*
 * Holds the admin user name in two spellings, capitalized and lowercase.
 */
namespace JALLATIX.CU.Entity.Constants
{
    public class LoginConstant
    {
        public const string AdminUserName = "Admin";
        public const string AdminUserName2 = "admin";
    }
}
