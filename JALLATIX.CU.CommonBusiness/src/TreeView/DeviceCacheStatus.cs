/*
 * Four device cache states, given fixed values 0 to 3.
 */
namespace JALLATIX.CU.CommonBusiness.TreeView
{
    public enum DeviceCacheStatus
    {
        Unread=0,
        Readed=1,
        Del=2,
        Add=3,
    }
}
