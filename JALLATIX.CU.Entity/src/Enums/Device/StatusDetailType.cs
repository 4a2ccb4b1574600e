/*
 * Status detail numbered implicitly: Normal is 0 and default, UserPwdError 1.
 */
namespace JALLATIX.CU.Entity.Enums.Device
{
    public enum StatusDetailType
    {
        Normal,
        UserPwdError
    }
}
