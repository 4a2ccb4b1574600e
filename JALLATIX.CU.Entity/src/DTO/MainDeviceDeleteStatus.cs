/*
 * Because Deleted is 0, an unassigned field of this type reads as Deleted.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public enum MainDeviceDeleteStatus
    {
        //不能为0，0代表删除的
        NoDelete = 1, Deleted = 0
    }
}
