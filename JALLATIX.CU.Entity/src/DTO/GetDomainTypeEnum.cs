/*
 * Domain query scope. All is 0, so an unassigned value is All.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public enum GetDomainTypeEnum
    {
        All = 0,
        LocalDomain = 1,
        ExDomain = 2
    }
}
