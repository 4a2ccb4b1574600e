/*
 * Alarm-level check results. There is no XmlEnum, so XML holds the member names.
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    public enum AlarmLevelCheckEnum
    {
        SUCCESS = 0,
        LEVELEXIST = 1,//级别名称重复
        WEIGHTEXIST = 2//级别权重重复
    };
}
