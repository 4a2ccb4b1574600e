/*
 * Operation results: Success 0, Fail 1 and Deleted 2, with no XML text overrides.
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    public enum AlarmLevelOperate
    {
        Success = 0,//成功
        Fail = 1,//失败
        Deleted = 2
    };
}
