/*
 * Device operation modes. Delete is 0, the default when unassigned.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public enum DeviceOperatorMode { Delete, DeleteCompletely, RollBack }
}
