/*
 * Alarm confirmation kinds. None is 0, so an unassigned field reads as None.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public enum AlarmConfirmTypeEnum
    {
        None = 0,
        ADACAlarm = 1,
        ADMCAlarm = 2
    }
}
