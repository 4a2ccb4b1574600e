/*
 * Cache categories as bit flags that combine with OR, for example Domain | Camera is 9.
 */
using System;

namespace JALLATIX.CU.Entity.DTO
{
    [Flags]
    public enum ClientDataCacheType
    {
        None = 0,
        Domain = 1,
        ExDomain = 2,
        Group = 4,
        Camera = 8,
        AlarmDev = 16,
        GroupCount = 32
    }
}
