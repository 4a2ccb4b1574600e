/*
 * Holds the fixed name string of the global alarm cache.
 */
namespace JALLATIX.CU.Entity.Constants
{
    public class AlarmConstant
    {
        public const string AlarmCacheName = "GlobalAlarmCache";
    }
}
